/*
 * Models a role defined within one company: its name, description, optional generic role id and
 * row version. It also has navigation collections to its AccionEntidadRolEmpresa,
 * RolEmpresaAccionSistema and RolEmpresaUsuario rows, plus the owning Empresa. The constructor
 * starts each collection as an empty HashSet so items can be added at once; Empresa is left unset.
 * RolEmpresaMetadata supplies validation and display attributes through MetadataType.
 */
namespace DorteDor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Recursos;

    [MetadataType(typeof(RolEmpresaMetadata))]
    public class RolEmpresa
    {

        public RolEmpresa()
        {
            this.AccionEntidadRolEmpresa = new HashSet<AccionEntidadRolEmpresa>();
            this.RolEmpresaAccionSistema = new HashSet<RolEmpresaAccionSistema>();
            this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        }

    #region Propiedades

        public Int64 IdRolEmpresa
        {
            get ;
            set ;
        }

        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

        private System.String _NombreRol ;
        public System.String NombreRol
        {
            get
            {
                return _NombreRol;
            }
            set
            {
                if (value == null) {
                    _NombreRol = null;
                    return;
                }
                // Names are cut to 50 characters, the same limit as StringLength(50) in
                // RolEmpresaMetadata, so a name read back never exceeds it.
                _NombreRol = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _DescripcionRol ;
        public System.String DescripcionRol
        {
            get
            {
                return _DescripcionRol;
            }
            set
            {
                if (value == null) {
                    _DescripcionRol = null;
                    return;
                }
                _DescripcionRol = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

        public Nullable<Int64> IdRolGenerico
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

    #region Navegabilidad

        public virtual ICollection<AccionEntidadRolEmpresa> AccionEntidadRolEmpresa
        {
            get ;
            set ;
        }

        public virtual ICollection<RolEmpresaAccionSistema> RolEmpresaAccionSistema
        {
            get ;
            set ;
        }

        public virtual ICollection<RolEmpresaUsuario> RolEmpresaUsuario
        {
            get ;
            set ;
        }

        public virtual Empresa Empresa
        {
            get ;
            set ;
        }

    #endregion

    #region Comportamientos

        public override string ToString()
        {
            // Needs Empresa loaded; a null Empresa throws NullReferenceException. The first format
            // argument joins the id and the description with a space, so company 7 described as
            // Norte gives "7 Norte".
            return string.Format(Entidades.RolEmpresa_ToString, this.Empresa.IdEmpresa + " " + this.Empresa.Descripcion, this.NombreRol);
        }

    	public Boolean Equals(RolEmpresa pRolEmpresa)
    	{
    		// Two roles match when NombreRol is equal, compared case-sensitively, and IdEmpresa is
    		// equal; IdRolEmpresa is ignored. This is an overload, not an override of
    		// object.Equals, so HashSet and default comparers do not call it. A null argument
    		// throws.
    		return this.NombreRol == pRolEmpresa.NombreRol && this.IdEmpresa == pRolEmpresa.IdEmpresa;
    	}

		public Boolean EqualsVersionFila(RolEmpresa pRolEmpresa)
		{
			// Only VersionFila is compared; names and ids play no part, and a null argument
			// throws.
			return this.VersionFila == pRolEmpresa.VersionFila;
		}

    #endregion

    }
}
