/*
 * Supplies validation and display attributes to Usuario through MetadataType, matched by property
 * name. Email and UsuarioPsig are required, keep empty input as an empty string, and are limited
 * to 256 and 50 characters, the same limits as the setters. Nombre and Apellido are optional, each
 * limited to 50 characters.
 */
namespace DorteDor {
	using System;
	using System.ComponentModel.DataAnnotations;
    using Recursos;

    public class UsuarioMetadata
    {
		[Required(ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "Usuario_Email_Display", ResourceType = typeof(Entidades))]
		[DisplayFormat(ConvertEmptyStringToNull = false)]
		[StringLength(256, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String Email { get; set; }

		/// <summary>
		/// Password is required but has no StringLength, which matches the entity setter that
		/// stores it uncut.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "Usuario_Password_Display", ResourceType = typeof(Entidades))]
		public System.String Password { get; set; }

		[Display(Name = "Usuario_Nombre_Display", ResourceType = typeof(Entidades))]
		[StringLength(50, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String Nombre { get; set; }

		[Display(Name = "Usuario_Apellido_Display", ResourceType = typeof(Entidades))]
		[StringLength(50, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String Apellido { get; set; }

		[Required(ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "Usuario_UsuarioPsig_Display", ResourceType = typeof(Entidades))]
		[DisplayFormat(ConvertEmptyStringToNull = false)]
		[StringLength(50, ErrorMessageResourceType = typeof(Entidades), ErrorMessageResourceName = "_MaxLargo")]
		public System.String UsuarioPsig { get; set; }

		[Display(Name = "Usuario_Id_Display", ResourceType = typeof(Entidades))]
		public System.String IdUsuario { get; set; }

		/// <summary>
		/// Rol and Cultura get only display labels here, so no required or length rule applies to
		/// them from this class. The Cultura setter still cuts text to 10 characters.
		/// </summary>
		[Display(Name = "Usuario_Tipo_Display", ResourceType = typeof(Entidades))]
		public System.Int32 Rol { get; set; }

		[Display(Name = "Usuario_Cultura_Display", ResourceType = typeof(Entidades))]
		public System.String Cultura { get; set; }
    }
}
