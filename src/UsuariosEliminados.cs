/*
 * A deleted user's record, holding identity, names, registration state, role, culture, theme and
 * login counters. Most string setters cut input to a fixed length: 256 for Email, 10 for Cultura
 * and 50 for the rest. Password and Hash are stored at any length.
 */
namespace DorteDor{
    using System;
    
    public class UsuariosEliminados
    {
        public long IdUsuario { get; set; }
        
        private string _Email;
        public string Email
        {
            get
            {
                return _Email;
            }
    
            set
            {
                if (null == value)
                {
                    _Email = null;
                }
                else
                {
                    // An address of 300 characters keeps only its first 256, so a cut address no
                    // longer matches the one given.
                    _Email = (value.Length > 256 ? value.Substring(0, 256) : value);
                }
            }
        }
        /// <summary>
        /// There is no setter logic here, so the value is kept exactly as assigned, null included.
        /// </summary>
        public string Password { get; set; }
        
        private string _Nombre;
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
    
            set
            {
                if (null == value)
                {
                    _Nombre = null;
                }
                else
                {
                    _Nombre = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        
        private string _Apellido;
        public string Apellido
        {
            get
            {
                return _Apellido;
            }
    
            set
            {
                if (null == value)
                {
                    _Apellido = null;
                }
                else
                {
                    _Apellido = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        
        private string _UsuarioPsig;
        public string UsuarioPsig
        {
            get
            {
                return _UsuarioPsig;
            }
    
            set
            {
                if (null == value)
                {
                    _UsuarioPsig = null;
                }
                else
                {
                    // UsuarioPsig follows the same 50-character rule as Nombre and Apellido.
                    _UsuarioPsig = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        /// <summary>
        /// EstadoRegistracion and Rol are plain integers, and nothing in this class limits them to
        /// a range.
        /// </summary>
        public int EstadoRegistracion { get; set; }
        public int Rol { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public string Hash { get; set; }
        
        private string _Cultura;
        public string Cultura
        {
            get
            {
                return _Cultura;
            }
    
            set
            {
                if (null == value)
                {
                    _Cultura = null;
                }
                else
                {
                    // Cultura has the tightest cap, 10 characters: es-AR fits, while a longer tag
                    // is cut.
                    _Cultura = (value.Length > 10 ? value.Substring(0, 10) : value);
                }
            }
        }
        /// <summary>
        /// VersionFila is a plain long property with no logic, and the class itself never changes
        /// it.
        /// </summary>
        public long VersionFila { get; set; }
        
        private string _Tema;
        public string Tema
        {
            get
            {
                return _Tema;
            }
    
            set
            {
                if (null == value)
                {
                    _Tema = null;
                }
                else
                {
                    _Tema = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        /// <summary>
        /// FechaPassword is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaPassword { get; set; }
        public int IntentosLoginRealizados { get; set; }
        /// <summary>
        /// Unlike FechaPassword, FechaUltimoIntento can hold null, while IntentosLoginRealizados
        /// above starts at 0 when unset.
        /// </summary>
        public Nullable<System.DateTime> FechaUltimoIntento { get; set; }
    }
}
