/*
 * Supplies the validation and display attributes that RolEmpresa takes through MetadataType,
 * matched by property name; the values of these properties are never used. NombreRol is required
 * and limited to 50 characters, while DescripcionRol is optional and limited to 256. Messages and
 * labels come from the Entidades resources.
 */
namespace DorteDor {
	using System;
	using System.ComponentModel.DataAnnotations;
    using Recursos;


    public class RolEmpresaMetadata
    {
		[Required(ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "RolEmpresa_NombreRol_Display", ResourceType = typeof(Entidades))]
		[DisplayFormat(ConvertEmptyStringToNull=false)]
		[StringLength(50, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String NombreRol { get; set; }

		[Display(Name = "RolEmpresa_DescripcionRol_Display", ResourceType = typeof(Entidades))]
		[StringLength(256, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String DescripcionRol { get; set; }
    }
}
