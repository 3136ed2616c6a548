/*
 * Sets captions and validation for an entity: Codigo is required and capped at 50 characters,
 * Descripcion and Rutina are optional with 256-character caps, and Consulta only gets a caption.
 */
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata

    public class EntidadMetadata
    {
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [Display(Name = "Entidad_Codigo_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Codigo { get; set; }

        [Display(Name = "Entidad_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }

        [Display(Name = "Entidad_Rutina_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Rutina { get; set; }
        
        [Display(Name = "_Consulta", ResourceType = typeof(Recursos.Entidades))]
        public string Consulta { get; set; }
    }
    #endregion

}
