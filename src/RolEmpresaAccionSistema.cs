/*
 * Links a company role to a system action with an authorization flag. ToString needs RolEmpresa,
 * its Empresa and AccionSistema to be loaded, and EqualsVersionFila compares only VersionFila.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata


    #endregion

    #region RolEmpresaAccionSistema

    public class RolEmpresaAccionSistema
    {
        public override string ToString()
        {
            // The navigation chain is read without null checks, so an unloaded RolEmpresa, Empresa
            // or AccionSistema throws NullReferenceException. The first argument joins IdEmpresa
            // and Descripcion with a space, so 4 and "Norte" give "4 Norte".
            return string.Format(Recursos.Entidades.RolEmpresaAccionSistema_ToString, 
                this.RolEmpresa.Empresa.IdEmpresa + " " + this.RolEmpresa.Empresa.Descripcion,
                this.RolEmpresa.NombreRol,
                this.AccionSistema.ControladorPsig,
                this.AccionSistema.AccionPsig);
        }

        #region PolymorphicMembers
        public Boolean EqualsVersionFila(RolEmpresaAccionSistema pRolEmpresaAccionSistema)
        {
            return this.VersionFila == pRolEmpresaAccionSistema.VersionFila;
        }
        #endregion;

        public Int64 IdRolEmpresa
        {
            get;
            set;
        }

        public Int64 IdAccionSistema
        {
            get;
            set;
        }

        public Boolean CriterioAuthAccionSistema
        {
            get;
            set;
        }

        public Int64 VersionFila
        {
            get;
            set;
        }

        public virtual AccionSistema AccionSistema 
        {
            get;
            set;
        }

        public virtual RolEmpresa RolEmpresa
        {
            get;
            set;
        }
    }

    #endregion
}
