using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <summary>
    /// Links an entity name to a table. Both names are cut to 50 characters, so longer names lose
    /// their ends without any error.
    /// </summary>
    public class EntidadPsig
    {
        private string _Entidad;
        private string _Tabla;
        //
        // Summary:
        //     Identificador unico de la entidad vinculada a la tabla psig
        public long IdEntidadPsig { get; set; }
        //
        // Summary:
        //     Nombre de la entidad a la que está relacionada la tabla psig
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                if (value == null)
                {
                    _Entidad = null;
                    return;
                }
                _Entidad = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Nombre de la tabla psig vinculada a la entidad
        public string Tabla
        {
            get
            {
                return _Tabla;
            }
            set
            {
                if (value == null)
                {
                    _Tabla = null;
                    return;
                }
                _Tabla = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Indica si es una entidad dinamica.
        public bool EntidadDinamica { get; set; }
    }
}
