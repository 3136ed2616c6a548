/*
 * Models a Padnom row tied to a company. Identity comparison uses IdPadnom, a separate check
 * compares only VersionFila, and Codigo is cut to at most 8 characters when assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Metadata

    public class PadnomMetadata
    {
    }

    #endregion

    #region Padnom
    [MetadataType(typeof(PadnomMetadata))]
    public class Padnom
    {
        private string _Codigo;

        /// <summary>
        /// This overloads object.Equals rather than overriding it. It matches only on IdPadnom, and
        /// a null argument throws NullReferenceException.
        /// </summary>
        public bool Equals(Padnom pPadnom)
        {
            return this.IdPadnom == pPadnom.IdPadnom;
        }
        public Boolean EqualsVersionFila(Padnom pPadnom)
        {
            return this.VersionFila == pPadnom.VersionFila;
        }

        public Int64 IdPadnom
        {
            get;
            set;
        }

        public string Codigo
        {
            get { return _Codigo; }
            set
            {
                if (value != null)
                {
                    // Long values are truncated without an error, so "ABCDEFGHIJ" becomes
                    // "ABCDEFGH"; null stays null.
                    _Codigo = value.Length > 8 ? value.Substring(0, 8) : value;
                }
                else
                {
                    _Codigo = null;
                }
            }
        }

        public Int64 IdEmpresa
        {
            get;
            set;
        }

        public Int64 VersionFila
        {
            get;
            set;
        }

        public virtual Empresa Empresa
        {
            get;
            set;
        }

    }
    #endregion
}
