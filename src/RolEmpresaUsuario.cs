/*
 * Assigns a company role to a user, with a base flag and a reason text. MetadataType gives EsBase
 * and MotivoCreate their captions, and the MotivoCreate setter truncates to 256 characters.
 * ToString needs the role, its company and the user to be loaded, and EqualsVersionFila compares
 * only VersionFila.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Metadata

    public class RolEmpresaUsuarioMetadata
    {

        [Display(Name = "RolEmpresaUsuario_EsBase_Display", ResourceType = typeof(Recursos.Entidades))]
        public bool EsBase { get; set; }

        [Display(Name = "RolEmpresaUsuario_MotivoCreate_Display", ResourceType = typeof(Recursos.Entidades))]
        public string MotivoCreate { get; set; }
    }

    #endregion

    #region RolEmpresaUsuario
    [MetadataType(typeof(RolEmpresaUsuarioMetadata))]
    public class RolEmpresaUsuario
    {

        private string _MotivoCreate;
        public override string ToString()
        {
            // Reads RolEmpresa.Empresa and Usuario with no null checks, so an entity loaded
            // without those navigations throws NullReferenceException. The user is shown by Email.
            return string.Format(Recursos.Entidades.RolEmpresaUsuario_ToString,
                this.RolEmpresa.Empresa.IdEmpresa + " " + this.RolEmpresa.Empresa.Descripcion,
                this.RolEmpresa.NombreRol,
                this.Usuario.Email);
        }


        #region PolymorphicMembers
        public Boolean EqualsVersionFila(RolEmpresaUsuario pRolEmpresaUsuario)
        {
            return this.VersionFila == pRolEmpresaUsuario.VersionFila;
        }
        #endregion;

        public Int64 IdRolEmpresa
        {
            get;
            set;
        }

        public Int64 IdUsuario
        {
            get;
            set;
        }

        /// <summary>
        /// Gets its caption from RolEmpresaUsuarioMetadata; the flag has no validation.
        /// </summary>
        public Boolean EsBase
        {
            get;
            set;
        }

        public string MotivoCreate
        {
            get { return _MotivoCreate; }
            set
            {
                if (value != null)
                {
                    // The metadata has no StringLength for MotivoCreate, so this truncation is its
                    // only cap; a 300-character value keeps its first 256 characters.
                    _MotivoCreate = value.Length > 256 ? value.Substring(0, 256) : value;
                }
                else
                {
                    _MotivoCreate = null;
                }
            }
        }

        public Int64 VersionFila
        {
            get;
            set;
        }

        public virtual RolEmpresa RolEmpresa
        {
            get;
            set;
        }

        public virtual Usuario Usuario
        {
            get;
            set;
        }

    }

    #endregion
}
