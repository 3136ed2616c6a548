/*
 * Stores a CanalMetadata value at a Fecha and an Ocurrencia, as text of any length in Valor and
 * optionally through a nullable IdArchivo pointing at an ArchivoMsg. Nothing here requires either
 * one to be set. The empty constructor region leaves only the default constructor.
 */
namespace DorteDor
{
    using System;
    
    public class CanalMetadataHistorial
    {
        #region Atributos y Propiedades sin metadata

        public long IdCanalMetadata
        {
            get;
            set;
        }

        public DateTime Fecha
        {
            get;
            set;
        }

        public long Ocurrencia
        {
            get;
            set;
        }

        public string Valor
        {
            get;
            set;
        }

        public Nullable<long> IdArchivo
        {
            get;
            set;
        }

        public virtual ArchivoMsg ArchivoMsg
        {
            get;
            set;
        }

        public virtual CanalMetadata CanalMetadata
        {
            get;
            set;
        }

        #endregion

        #region Constructores
        #endregion
    }
}
