/*
 * A translation entry keyed by culture and code, with an optional numeric type and a text. The
 * three string setters cut input at 30, 30 and 500 characters.
 */
namespace DorteDor{
    using System;
    
    public class Traduccion
    {
        public long IdTraduccion { get; set; }
        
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
                    // A culture tag such as fr-FR fits well inside the 30-character cap, and
                    // longer input is cut without error.
                    _Cultura = (value.Length > 30 ? value.Substring(0, 30) : value);
                }
            }
        }
        
        private string _Codigo;
        public string Codigo
        {
            get
            {
                return _Codigo;
            }
    
            set
            {
                if (null == value)
                {
                    _Codigo = null;
                }
                else
                {
                    // Codes longer than 30 characters are cut, so distinct long codes sharing
                    // their first 30 characters collide.
                    _Codigo = (value.Length > 30 ? value.Substring(0, 30) : value);
                }
            }
        }
        /// <summary>
        /// TipoTraduccion may be left null, and no default value is set in code.
        /// </summary>
        public Nullable<int> TipoTraduccion { get; set; }
        
        private string _Descripcion;
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
    
            set
            {
                if (null == value)
                {
                    _Descripcion = null;
                }
                else
                {
                    _Descripcion = (value.Length > 500 ? value.Substring(0, 500) : value);
                }
            }
        }
    }
}
