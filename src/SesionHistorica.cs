/*
 * Keeps a stored record of one past session. It holds the session and user ids, public IP, login
 * time, last action time, access type and its details, operating system, user agent JSON, email
 * and company id. The class has no behaviour of its own. Each string setter except UserAgentJSON
 * keeps null and truncates: 50 characters for most fields, 256 for Email. The two DateTime fields
 * are not nullable, so one that was never set holds DateTime.MinValue.
 */
namespace DorteDor {
    using System;

    public class SesionHistorica
    {

    #region Propiedades

        public Int64 IdSesionHistorica
        {
            get ;
            set ;
        }

        public Int64 IdSesion
        {
            get ;
            set ;
        }

        public Int64 IdUsuario
        {
            get ;
            set ;
        }

        private System.String _IpPublica ;
        public System.String IpPublica
        {
            get
            {
                return _IpPublica;
            }
            set
            {
                if (value == null) {
                    _IpPublica = null;
                    return;
                }
                // An IP text longer than 50 characters keeps only its first 50, while a
                // 39-character IPv6 address fits unchanged.
                _IpPublica = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        public DateTime FechaLogueo
        {
            get;
            set;
        }

        private System.String _TerminalPsig ;
        public System.String TerminalPsig
        {
            get
            {
                return _TerminalPsig;
            }
            set
            {
                if (value == null) {
                    _TerminalPsig = null;
                    return;
                }
                _TerminalPsig = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        public DateTime UltimaAccion
        {
            get ;
            set ;
        }

        private System.String _TipoAcceso ;
        public System.String TipoAcceso
        {
            get
            {
                return _TipoAcceso;
            }
            set
            {
                if (value == null) {
                    _TipoAcceso = null;
                    return;
                }
                _TipoAcceso = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _InformacionTipoAcceso ;
        public System.String InformacionTipoAcceso
        {
            get
            {
                return _InformacionTipoAcceso;
            }
            set
            {
                if (value == null) {
                    _InformacionTipoAcceso = null;
                    return;
                }
                // InformacionTipoAcceso also stops at 50 characters, so longer details are cut
                // without any error.
                _InformacionTipoAcceso = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _SistemaOperarivo ;
        /// <summary>
        /// The member is spelled SistemaOperarivo; renaming it changes the name every caller uses.
        /// </summary>
        public System.String SistemaOperarivo
        {
            get
            {
                return _SistemaOperarivo;
            }
            set
            {
                if (value == null) {
                    _SistemaOperarivo = null;
                    return;
                }
                _SistemaOperarivo = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        /// <summary>
        /// UserAgentJSON is the only text field here without a length cap, so it stores the whole
        /// string given.
        /// </summary>
        public System.String UserAgentJSON
        {
            get ;
            set ;
        }

        private System.String _Email ;
        public System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (value == null) {
                    _Email = null;
                    return;
                }
                // Email allows 256 characters, the same limit as Usuario.Email, so an address
                // copied from a user is stored unchanged.
                _Email = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

        /// <summary>
        /// IdEmpresa is not nullable, so every record carries a company id, 0 if it was never set.
        /// </summary>
        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

    #endregion

    }
}
