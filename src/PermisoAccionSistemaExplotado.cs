/*
 * Carries one row linking a user, a company and a system action, with two text fields that name
 * that action and a Boolean criterion. It is a plain data holder: the only logic is in the two
 * string setters, which keep null and cut longer text to 50 characters.
 */
namespace DorteDor {
    using System;

    public class PermisoAccionSistemaExplotado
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

        public Int64 IdAccionSistema
        {
            get ;
            set ;
        }

        private System.String _ControladorPsig ;
        public System.String ControladorPsig
        {
            get
            {
                return _ControladorPsig;
            }
            set
            {
                if (value == null) {
                    _ControladorPsig = null;
                    return;
                }
                // A 60-character value is stored as its first 50, so comparing the stored value
                // with the original input gives false.
                _ControladorPsig = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _AccionPsig ;
        public System.String AccionPsig
        {
            get
            {
                return _AccionPsig;
            }
            set
            {
                if (value == null) {
                    _AccionPsig = null;
                    return;
                }
                _AccionPsig = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        public Boolean CriterioAuthAccionSistema
        {
            get ;
            set ;
        }

        /// <summary>
        /// VersionFila is only stored here; nothing in this class reads or checks it.
        /// </summary>
        public Int64 VersionFila
        {
            get ;
            set ;
        }

    #endregion

    }
}
