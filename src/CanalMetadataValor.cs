/*
 * Same shape as CanalMetadataHistorial without the Fecha: a value for a CanalMetadata at an
 * Ocurrencia, with Valor text of any length and an optional ArchivoMsg link through a nullable
 * IdArchivo.
 */
namespace DorteDor
{
    using System;
    
    public class CanalMetadataValor
    {
        #region Atributos y Propiedades sin metadata

        public long IdCanalMetadata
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
