/*
 * Stores the value of a global parameter for a company, user and terminal, with captions for Valor
 * and TipoDeDato supplied through MetadataType. ToString builds a readable line from the four ids,
 * and uses names from the navigation properties wherever they are loaded. EqualsVersionFila
 * compares only VersionFila.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata

    public class ParametroGlobalEmpresaUsuarioMetadata
    {

        /// <summary>
        /// A posted empty string is kept as "" rather than null, and with no Required check an
        /// empty value is accepted.
        /// </summary>
        [Display(Name = "ParametroGlobalEmpresaUsuario_Valor_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Valor { get; set; }

        [Display(Name = "ParametroGlobal_TipoDeDato_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string TipoDeDato { get; set; }
    }

    [MetadataType(typeof(ParametroGlobalEmpresaUsuarioMetadata))]
    public class ParametroGlobalEmpresaUsuario
    {
        public override string ToString()
        {
            // The ids are the fallback text: with ParametroGlobal null and IdParametroGlobal 7,
            // the first argument is "7".
            string lParametroGlobal = this.IdParametroGlobal.ToString();
            string lEmpresa = this.IdEmpresa.ToString();
            string lUsuario = this.IdUsuario.ToString();
            string lTerminal = this.IdTerminal.ToString();
            string lTipoDeDato = this.TipoDeDato;

            if (this.ParametroGlobal != null)
            {
                lParametroGlobal = this.ParametroGlobal.Nombre;
                // Once the parent parameter is loaded, its TipoDeDato replaces this row's own
                // value, even when the parent's value is null.
                lTipoDeDato = this.ParametroGlobal.TipoDeDato;
                
            }
            if(this.Empresa != null)
	        {
                lEmpresa = this.Empresa.Descripcion;
	        }
            if (this.Usuario != null)
            {
                lUsuario = this.Usuario.Nombre;
            }
            if (this.Terminal != null)
            {
                lTerminal = this.Terminal.Nombre;
            }
            // Passes six arguments in this order: parameter, company, user, terminal, data type
            // and Valor.
            return string.Format(Recursos.Entidades.ParametroGlobalEmpresaUsuario_ToString,lParametroGlobal,lEmpresa,lUsuario,lTerminal,lTipoDeDato,this.Valor);
        }
        #region PolymorphicMembers
        public Boolean EqualsVersionFila(ParametroGlobalEmpresaUsuario pParametroGlobalEmpresaUsuario)
        {
            return this.VersionFila == pParametroGlobalEmpresaUsuario.VersionFila;
        }
        #endregion;
        #region Atributos

        /// <summary>
        /// This row's own copy of the data type; ToString uses it only when ParametroGlobal is not
        /// loaded.
        /// </summary>
        public string TipoDeDato { get; set; }
        public Int64 IdUsuario { get; set; }

        public Int64 IdEmpresa { get; set; }

        public Int64 IdParametroGlobal { get; set; }

        public Int64 IdTerminal { get; set; }

        public string Valor { get; set; }

        public Int64 VersionFila { get; set; }


        #endregion

        #region Navegacion

        public virtual Empresa Empresa
        {
            get;
            set;
        }

        public virtual ParametroGlobal ParametroGlobal
        {
            get;
            set;
        }

        public virtual Terminal Terminal
        {
            get;
            set;
        }

        public virtual Usuario Usuario
        {
            get;
            set;
        }

        #endregion

    }
    #endregion
}
