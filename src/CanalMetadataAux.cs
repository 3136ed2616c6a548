/*
 * Declares validation rules and captions for a channel. Codigo and Implementacion are required,
 * and all three texts have length caps; going over a cap reports the _MaxLargo resource message.
 */
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Metadata

    public class CanalMetadataAux
    {

        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [Display(Name = "Canal_Codigo_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Codigo { get; set; }

        /// <summary>
        /// Optional because there is no Required attribute, so a null or missing value passes; only
        /// the 200-character cap applies.
        /// </summary>
        [Display(Name = "Canal_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(200, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Required and capped at 500 characters, so a 501-character value fails with the _MaxLargo
        /// message.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [Display(Name = "Canal_Implementacion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(500, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Implementacion { get; set; }
    }
    #endregion
}
