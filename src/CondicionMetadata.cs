/*
 * Supplies captions and validation for a condition: Codigo is required and limited to 50
 * characters, and Descripcion is optional up to 256.
 */
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata


    public class CondicionMetadata
    {
        /// <summary>
        /// Has only a caption, taken from the Vista_StringCondicion key, so neither length nor
        /// presence is checked.
        /// </summary>
        [Display(Name = "Vista_StringCondicion", ResourceType = typeof(Recursos.Entidades))]
        public string StringCondicion { get; set; }

        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [Display(Name = "Condicion_Codigo_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Codigo { get; set; }

        /// <summary>
        /// With no Required attribute, an empty or null value passes, and only the 256-character
        /// cap is enforced.
        /// </summary>
        [Display(Name = "Condicion_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }
    }
    #endregion
}
