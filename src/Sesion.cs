/*
 * Holds the data of a session: user and company ids, public IP, terminal, access type, operating
 * system, user agent JSON, email, login time and last action time. Every text setter except
 * UserAgentJSON truncates its input, to 50 characters or to 256 for Email, and stores null as
 * null. ToString formats the access type, email, terminal and login time through a resource
 * template.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Sesion
    public class Sesion
    {
        private string _IpPublica;
        private string _TerminalPsig;
        private string _TipoAcceso;
        private string _InformacionTipoAcceso;
        private string _SistemaOperarivo;
        private string _Email;
        /// <summary>
        /// Reads only local values, so it works without Empresa or Usuario loaded. Null strings
        /// format as empty, and FechaLogueo is formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(Recursos.Entidades.Sesion_ToString,
                this.TipoAcceso,
                this.Email,
                this.TerminalPsig,
                this.FechaLogueo);
        }
        #region Atributos

        public Int64 IdSesion { get; set; }

        public Int64 IdUsuario { get; set; }

        public string IpPublica
        {
            get
            {
                return _IpPublica;
            }
            set
            {
                if (value != null)
                {
                    // A 64-character value keeps its first 50 characters; the cap is applied on
                    // assignment, not on read.
                    _IpPublica = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _IpPublica = null;
                }
            }
        }

        public DateTime FechaLogueo { get; set; }

        public string TerminalPsig
        {
            get
            {
                return _TerminalPsig;
            }
            set
            {
                if (value != null)
                {
                    _TerminalPsig = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _TerminalPsig = null;
                }
            }
        }

        public DateTime UltimaAccion { get; set; }

        public string TipoAcceso
        {
            get
            {
                return _TipoAcceso;
            }
            set
            {
                if (value != null)
                {
                    _TipoAcceso = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _TipoAcceso = null;
                }
            }
        }

        public string InformacionTipoAcceso
        {
            get
            {
                return _InformacionTipoAcceso;
            }
            set
            {
                if (value != null)
                {
                    _InformacionTipoAcceso = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _InformacionTipoAcceso = null;
                }
            }
        }

        public string SistemaOperarivo
        {
            get
            {
                return _SistemaOperarivo;
            }
            set
            {
                if (value != null)
                {
                    _SistemaOperarivo = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _SistemaOperarivo = null;
                }
            }
        }

        /// <summary>
        /// The only text property here with no truncation, so it can hold a string of any length.
        /// </summary>
        public string UserAgentJSON { get; set; }

        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (value != null)
                {
                    // Email allows 256 characters where the other texts allow 50, so a
                    // 300-character address keeps its first 256.
                    _Email = value.Length > 256 ? value.Substring(0, 256) : value;
                }
                else
                {
                    _Email = null;
                }
            }
        }

        /// <summary>
        /// Declared as long, the same type as Int64 in the ids above.
        /// </summary>
        public long IdEmpresa
        {
            get;
            set;
        }
        #endregion
        #region Navegacion

        /// <summary>
        /// ToString does not use this navigation, so it may stay unloaded.
        /// </summary>
        public virtual Empresa Empresa
        {
            get;
            set;
        }

        public virtual Usuario Usuario
        {
            get;
            set;
        }
        #endregion
    }
    #endregion
}
