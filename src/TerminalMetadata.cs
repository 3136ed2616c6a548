/*
 * Holds the DataAnnotations that Terminal takes through MetadataType, matched by property name.
 * Nombre is required and limited to 50 characters, and Descripcion is optional and limited to 256.
 * Both keep empty input as an empty string rather than null.
 */
namespace DorteDor
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using Recursos;


    public class TerminalMetadata
    {
		[StringLength(50, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
        [Required(ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_Requerido")]
		[DisplayFormat(ConvertEmptyStringToNull=false)]
		[Display(Name = "Terminal_Nombre_Display", ResourceType = typeof(Entidades))]
		public System.String Nombre { get; set; }

		[StringLength(256, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		[DisplayFormat(ConvertEmptyStringToNull=false)]
		[Display(Name = "_Descripcion", ResourceType = typeof(Entidades))]
		public System.String Descripcion { get; set; }

    }
}
