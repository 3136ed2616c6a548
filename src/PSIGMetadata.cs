/*
 * Metadata classes that carry data annotation attributes for entity properties with the same
 * names. Display names and error messages are looked up in the Recursos.Entidades resources by
 * key, not written inline. An entity class takes these attributes through a MetadataType
 * attribute, as Empresa and Menu do with their own metadata types, so the property types declared
 * here matter less than the property names.
 */
namespace DorteDor
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class AccionEntidadMetadata
    {
        /// <summary>
        /// Empty input is kept as an empty string instead of becoming null, and the value is
        /// limited to 256 characters; a longer value fails with the resource message named
        /// _MaxLargo.
        /// </summary>
        [Display(Name = "AccionEntidad_Accion_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Accion { get; set; }
        [Display(Name = "AccionEntidad_Entidad_Display", ResourceType = typeof(Recursos.Entidades))]
        public Entidad Entidad { get; set; }
        [Display(Name = "AccionEntidad_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        public string Descripcion { get; set; }
        /// <summary>
        /// The range is inclusive: 0 and 14 both pass, while 15 or -1 fail with the resource
        /// message named AccionEntidad_IndiceAccion_Rango.
        /// </summary>
        [Display(Name = "AccionSistema_Id_Display", ResourceType = typeof(Recursos.Entidades))]
        [Range(0, 14, ErrorMessageResourceName = "AccionEntidad_IndiceAccion_Rango", ErrorMessageResourceType = typeof(Recursos.Entidades))]
        public int IndiceAccion { get; set; }
    }
    /// <summary>
    /// This class declares no properties, so it adds no display or validation rules to any entity
    /// that points at it.
    /// </summary>
    public class AccionEntidadRolEmpresaMetadata
    {
    }
    public class AccionEntidadRolEmpresaDatoMetadata
    {
        /// <summary>
        /// Valor has no Required attribute, so a missing value passes; only a value longer than 128
        /// characters fails.
        /// </summary>
        [Display(Name = "AccionEntidadRolEmpresaDato_Valor_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(128, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Valor { get; set; }
    }
    public class AccionSistemaMetadata
    {
        [Display(Name = "AccionSistema_Concepto_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Concepto { get; set; }
        [Display(Name = "AccionSistema_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }
        [Display(Name = "AccionSistema_AccionLinea_Display", ResourceType = typeof(Recursos.Entidades))]
        public string AccionLinea { get; set; }
        [Display(Name = "AccionSistema_AccionMarca_Display", ResourceType = typeof(Recursos.Entidades))]
        public string AccionMarca { get; set; }
        [Display(Name = "AccionSistema_AccionGeneral_Display", ResourceType = typeof(Recursos.Entidades))]
        public string AccionGeneral { get; set; }
        [Display(Name = "AccionSistema_AccionMenu_Display", ResourceType = typeof(Recursos.Entidades))]
        public string AccionMenu { get; set; }
        /// <summary>
        /// ControladorPsig is optional but keeps empty strings as they are, and it is limited to 50
        /// characters.
        /// </summary>
        [Display(Name = "AccionSistema_ControladorPsig_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string ControladorPsig { get; set; }
    }
    /// <summary>
    /// This class is also empty, so any entity that points at it gets no extra rules from it.
    /// </summary>
    public class ActualizadorMetadata
    {
    }
}
