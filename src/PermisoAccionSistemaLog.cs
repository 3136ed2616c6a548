/*
 * Records one log entry for a user's permission on a system action. It repeats the fields of
 * PermisoAccionSistemaExplotado and adds its own key IdPermisoAccionSistemaLog and an Int32
 * AccionLog code. The two string setters keep null and cut text to 50 characters; every other
 * member is a plain auto-property.
 */
namespace DorteDor {
    using System;

    public class PermisoAccionSistemaLog
    {

    #region Propiedades

        public Int64 IdPermisoAccionSistemaLog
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
                // This is the same 50-character cap as in PermisoAccionSistemaExplotado, so a
                // value copied from there is stored unchanged.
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
        /// AccionLog is a bare Int32 with no range check, and no named values for it are defined in
        /// this class.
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
