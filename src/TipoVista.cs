/*
 * A view type with a name, a code and a description, each trimmed to a fixed maximum length on
 * assignment. Null is stored as null in every case.
 */
namespace DorteDor{
    public class TipoVista
    {
        public long IdTipoVista { get; set; }
        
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
                    // A 100-character name keeps only its first 80 characters, and shorter or
                    // empty names are unchanged.
                    _Nombre = (value.Length > 80 ? value.Substring(0, 80) : value);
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
                    // Codigo shares the 80-character cap, so two codes that differ only after
                    // character 80 end up equal.
                    _Codigo = (value.Length > 80 ? value.Substring(0, 80) : value);
                }
            }
        }
        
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
                    // Descripcion allows up to 300 characters before cutting.
                    _Descripcion = (value.Length > 300 ? value.Substring(0, 300) : value);
                }
            }
        }
    }
}
