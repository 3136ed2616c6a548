/*
 * Holds a global parameter value set for one session in one company. Equals treats the three ids
 * IdSesion, IdParametroGlobal and IdEmpresa together as the identity. EqualsVersionFila compares
 * only VersionFila, and the Valor setter truncates to 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata

    public class ParametroGlobalSesionEmpresaMetadata
    {
    }

    #endregion

    #region ParametroGlobalSesionEmpresa
    [MetadataType(typeof(ParametroGlobalSesionEmpresaMetadata))]
    public class ParametroGlobalSesionEmpresa
    {
        private string _Valor;

        /// <summary>
        /// All three ids must match, so the same session and parameter with a different IdEmpresa
        /// is not equal. A null argument throws NullReferenceException.
        /// </summary>
        public bool Equals(ParametroGlobalSesionEmpresa pParametroGlobalSesionEmpresa)
        {
            return this.IdSesion == pParametroGlobalSesionEmpresa.IdSesion
                && this.IdParametroGlobal == pParametroGlobalSesionEmpresa.IdParametroGlobal
                && this.IdEmpresa == pParametroGlobalSesionEmpresa.IdEmpresa;
        }
        #region PolymorphicMembers
        public Boolean EqualsVersionFila(ParametroGlobalSesionEmpresa pParametroGlobalSesionEmpresa)
        {
            return this.VersionFila == pParametroGlobalSesionEmpresa.VersionFila;
        }
        #endregion;

        public Int64 IdSesion
        {
            get;
            set;
        }

        public Int64 IdParametroGlobal
        {
            get;
            set;
        }

        public Int64 IdEmpresa
        {
            get;
            set;
        }

        public string Valor
        {
            get { return _Valor; }
            set
            {
                if (value != null)
                {
                    // A 300-character value keeps its first 256 characters; null is stored as
                    // null, not as an empty string.
                    _Valor = value.Length > 256 ? value.Substring(0, 256) : value;
                }
                else
                {
                    _Valor = null;
                }
            }
        }

        public Int64 VersionFila
        {
            get;
            set;
        }
    }
    #endregion
}
