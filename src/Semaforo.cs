/*
 * Holds one row keyed by a text Codigo, with an optional company id, user id and date, and
 * navigation references to Empresa and Usuario. The Codigo setter keeps null and cuts text to 100
 * characters.
 */
namespace DorteDor {
    using System;

    public class Semaforo
    {

    #region Propiedades

        private System.String _Codigo ;
        public System.String Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                if (value == null) {
                    _Codigo = null;
                    return;
                }
                _Codigo = value.Length > 100 ? value.Substring(0, 100) : value;
            }
        }

        /// <summary>
        /// IdEmpresa and IdUsuario are both nullable, so a row can exist with neither a company nor
        /// a user set.
        /// </summary>
        public Nullable<Int64> IdEmpresa
        {
            get ;
            set ;
        }

        public Nullable<Int64> IdUsuario
        {
            get ;
            set ;
        }

        public Nullable<System.DateTime> Fecha
        {
            get ;
            set ;
        }

    #endregion

    #region Navegabilidad

        public virtual Empresa Empresa
        {
            get ;
            set ;
        }

        public virtual Usuario Usuario
        {
            get ;
            set ;
        }

    #endregion

    }
}
