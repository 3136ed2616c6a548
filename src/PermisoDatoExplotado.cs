/*
 * Holds one data-level permission row for a user in a company: an entity code, an action, a value,
 * an Int32 action index and a Boolean CriterioAuthPositivo. Each string setter keeps null and
 * truncates to its own limit: 50 characters for EntidadCodigo and Accion, 128 for Valor. The
 * remaining members are plain auto-properties with no checks.
 */
namespace DorteDor {
    using System;

    public class PermisoDatoExplotado
    {

    #region Propiedades

        public Int64 IdUsuario
        {
            get ;
            set ;
        }

        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

        private System.String _EntidadCodigo ;
        public System.String EntidadCodigo
        {
            get
            {
                return _EntidadCodigo;
            }
            set
            {
                if (value == null) {
                    _EntidadCodigo = null;
                    return;
                }
                _EntidadCodigo = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _Accion ;
        public System.String Accion
        {
            get
            {
                return _Accion;
            }
            set
            {
                if (value == null) {
                    _Accion = null;
                    return;
                }
                _Accion = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _Valor ;
        public System.String Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                if (value == null) {
                    _Valor = null;
                    return;
                }
                // Valor has more room than the two codes, so a 200-character value keeps its first
                // 128 characters.
                _Valor = value.Length > 128 ? value.Substring(0, 128) : value;
            }
        }

        /// <summary>
        /// IndiceAccion is an unchecked Int32, so zero and negative values are accepted as given.
        /// </summary>
        public Int32 IndiceAccion
        {
            get ;
            set ;
        }

        public Boolean CriterioAuthPositivo
        {
            get ;
            set ;
        }

        public Int64 VersionFila
        {
            get ;
            set ;
        }

    #endregion

    }
}
