/*
 * Declares captions and required checks for an installation; Descripcion is also capped at 256
 * characters.
 */
using System.ComponentModel.DataAnnotations;
namespace DorteDor
{
    #region Metadata

    public class InstalacionMetadata
    {
        [Display(Name = "Instalacion_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Required but with no length cap, so any non-empty text passes.
        /// </summary>
        [Display(Name = "Instalacion_PM_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string EncriptadoPM { get; set; }
    }
    #endregion

}
