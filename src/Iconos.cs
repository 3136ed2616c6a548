/*
 * Holds one icon record tied to a company id, with its image bytes and an optional file length.
 * The three text properties never reject long input; each setter cuts it down to a fixed maximum
 * length, and a null value stays null.
 */
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    public class Iconos
    {
        private string _Funcionalidad;
        private string _Tipo;
        private string _Descripcion;
        //
        // Summary:
        //     Identifica al icono
        public long IdIcono { get; set; }
        //
        // Summary:
        //     Id de la empresa a la que pertenece el icono
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Funcionalidad del icono
        public string Funcionalidad
        {
            get
            {
                return _Funcionalidad;
            }
            set
            {
                // Null is stored as null, not turned into an empty string, so code that reads
                // these properties must handle null.
                if (value == null)
                {
                    _Funcionalidad = null;
                    return;
                }
                // Long text is cut, not refused: a 300-character value keeps only its first 256
                // characters, and a 256-character value is stored unchanged.
                _Funcionalidad = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Tipo del icono
        public string Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                if (value == null)
                {
                    _Tipo = null;
                    return;
                }
                // Tipo has the shortest limit of the three: a 20-character value keeps only its
                // first 12 characters.
                _Tipo = value.Length > 12 ? value.Substring(0, 12) : value;
            }
        }
        //
        // Summary:
        //     Descripcion del icono
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                if (value == null)
                {
                    _Descripcion = null;
                    return;
                }
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Imagen del icono
        public byte[] Dato { get; set; }
        //
        // Summary:
        //     Largo del archivo
        public long? LargoArchivo { get; set; }
    }
}
