/*
 * Describes a terminal registered for one company: its name, description and row version, with
 * navigation to Empresa and to ParametroGlobalEmpresaUsuario rows. The constructor starts that
 * collection empty so items can be added right away. The setters keep null and truncate, 50
 * characters for Nombre and 256 for Descripcion. TerminalMetadata supplies the matching validation
 * attributes.
 */
namespace DorteDor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Recursos;

    [MetadataType(typeof(TerminalMetadata))]
    public class Terminal
    {

        public Terminal()
        {
            this.ParametroGlobalEmpresaUsuario = new HashSet<ParametroGlobalEmpresaUsuario>();
        }

    #region Propiedades

        public Int64 IdTerminal
        {
            get ;
            set ;
        }

        public Int64 IdEmpresa
        {
            get ;
            set ;
        }

        private System.String _Nombre ;
        public System.String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                if (value == null) {
                    _Nombre = null;
                    return;
                }
                // A 60-character name keeps its first 50 characters, the same cap as
                // StringLength(50) in TerminalMetadata.
                _Nombre = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _Descripcion ;
        public System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                if (value == null) {
                    _Descripcion = null;
                    return;
                }
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

        public Int64 VersionFila
        {
            get ;
            set ;
        }

    #endregion

    #region Navegabilidad

        public virtual ICollection<ParametroGlobalEmpresaUsuario> ParametroGlobalEmpresaUsuario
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
            // Only Nombre fills the resource pattern; a null Nombre is formatted as an empty slot
            // rather than throwing.
            return string.Format(Entidades.Terminal_ToString, this.Nombre);
        }

		public Boolean EqualsVersionFila(Terminal pTerminal)
		{
			// Only VersionFila is compared. Unlike RolEmpresa and Usuario, this class defines no
			// Equals on other fields, and a null argument throws NullReferenceException.
			return this.VersionFila == pTerminal.VersionFila;
		}

    #endregion

    }
}
