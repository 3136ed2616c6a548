/*
 * Gives the Valor property of a company connection attribute a localized caption and makes it
 * required, with no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata


    public class EmpresaAtributosConexionMetadata
    {
        [Display(Name = "EmpresaAtributosConexion_Valor", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string Valor { get; set; }
    }
    #endregion
}
