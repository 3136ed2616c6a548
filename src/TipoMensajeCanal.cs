/*
 * Links a TipoMensaje to a CanalCod for one company. It stores the company and message type ids,
 * the CanalCod text and an Implementacion text, with navigation to Empresa, TipoMensaje and a
 * collection of TipoMensajeCanalCondicion rows. The constructor starts that collection empty.
 * CanalCod keeps null and is cut to 50 characters; Implementacion is cut to 200.
 */
namespace DorteDor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(TipoMensajeCanalMetadata))]
    public class TipoMensajeCanal
    {

        public TipoMensajeCanal()
        {
            this.TipoMensajeCanalCondicion = new HashSet<TipoMensajeCanalCondicion>();
        }

    #region Propiedades

        public Int64 IdTipoMensajeCanal
        {
            get ;
            set ;
        }

        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

        public Int64 IdTipoMensaje
        {
            get ;
            set ;
        }

        private System.String _CanalCod ;
        public System.String CanalCod
        {
            get
            {
                return _CanalCod;
            }
            set
            {
                if (value == null) {
                    _CanalCod = null;
                    return;
                }
                _CanalCod = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _Implementacion ;
        public System.String Implementacion
        {
            get
            {
                return _Implementacion;
            }
            set
            {
                if (value == null) {
                    _Implementacion = null;
                    return;
                }
                // Implementacion has the widest cap in this class, so a 250-character text keeps
                // its first 200.
                _Implementacion = value.Length > 200 ? value.Substring(0, 200) : value;
            }
        }

    #endregion

    #region Navegabilidad

        /// <summary>
        /// The constructor sets this to an empty HashSet, but the public setter can still replace
        /// it with null.
        /// </summary>
        public virtual ICollection<TipoMensajeCanalCondicion> TipoMensajeCanalCondicion
        {
            get ;
            set ;
        }

        public virtual Empresa Empresa
        {
            get ;
            set ;
        }

        public virtual TipoMensaje TipoMensaje
        {
            get ;
            set ;
        }

    #endregion

    }
}
