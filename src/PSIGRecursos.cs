/*
 * Holds one stored resource row for a company: its key, the owning IdEmpresa, three text fields, a
 * raw byte payload and an optional length. The only logic is in the string setters. Each one keeps
 * null as null and cuts longer text to a fixed maximum, so callers can assign long input without
 * an error.
 */
namespace DorteDor {
    using System;

    public class PSIGRecursos
    {

    #region Propiedades

        public Int64 IdPSIGRecurso
        {
            get ;
            set ;
        }

        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

        private System.String _Recurso ;
        public System.String Recurso
        {
            get
            {
                return _Recurso;
            }
            set
            {
                if (value == null) {
                    _Recurso = null;
                    return;
                }
                // Text longer than 256 characters is cut to its first 256, so 300 characters are
                // stored as 256. An empty string is kept as it is and is not turned into null.
                _Recurso = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

        private System.String _Tipo ;
        public System.String Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                if (value == null) {
                    _Tipo = null;
                    return;
                }
                // Tipo has the tightest cap in this class, 12 characters, so a 20-character value
                // keeps only its first 12.
                _Tipo = value.Length > 12 ? value.Substring(0, 12) : value;
            }
        }

        private System.String _Descripcion ;
        public System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                if (value == null) {
                    _Descripcion = null;
                    return;
                }
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

        /// <summary>
        /// The array reference is stored as given, with no length check, and nothing in this class
        /// derives LargoArchivo from it.
        /// </summary>
        public System.Byte[] Dato
        {
            get ;
            set ;
        }

        public Nullable<Int64> LargoArchivo
        {
            get ;
            set ;
        }

    #endregion

    }
}
