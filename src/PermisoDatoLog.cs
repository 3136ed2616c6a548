/*
 * Stores one log entry for a data permission. It has the same user, company, entity code, action,
 * value, index and criterion fields as PermisoDatoExplotado, plus its own key IdPermisoDatoLog and
 * an Int32 AccionLog. The text setters keep null and truncate to the same limits as the non-log
 * class: 50 characters for EntidadCodigo and Accion, 128 for Valor. Copying a row from there into
 * a log entry therefore changes no text.
 */
namespace DorteDor {
    using System;

    public class PermisoDatoLog
    {

    #region Propiedades

        public Int64 IdPermisoDatoLog
        {
            get ;
            set ;
        }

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
                // Text is cut after 50 characters; an empty string is stored as an empty string,
                // not turned into null.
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
                _Valor = value.Length > 128 ? value.Substring(0, 128) : value;
            }
        }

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

        /// <summary>
        /// AccionLog has no range check and no named values in this class.
        /// </summary>
        public Int32 AccionLog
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
