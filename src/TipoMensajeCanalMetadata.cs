/*
 * Gives TipoMensajeCanal its labels and required rules through MetadataType, matched by property
 * name; the values of these properties are never used. Implementacion and CanalCod are required.
 * The condition collection, Empresa and TipoMensaje only get display names from the
 * Recursos.Entidades resources.
 */
namespace DorteDor {

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;



    public class TipoMensajeCanalMetadata
    {

		[Display(Name = "ConfiguracionMensaje_Condicion", ResourceType = typeof(Recursos.Entidades))]
		public ICollection<TipoMensajeCanalCondicion> TipoMensajeCanalCondicion { get; set; }

		/// <summary>
		/// No StringLength appears in this class, so the 200- and 50-character caps come only from
		/// the entity setters.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "ConfiguracionMensaje_Implementacion", ResourceType = typeof(Recursos.Entidades))]
		public System.String Implementacion { get; set; }

		[Display(Name = "ConfiguracionMensaje_Empresa", ResourceType = typeof(Recursos.Entidades))]
		public Empresa Empresa { get; set; }

		[Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
		[Display(Name = "ConfiguracionMensaje_CanalCod", ResourceType = typeof(Recursos.Entidades))]
		public System.String CanalCod { get; set; }

		[Display(Name = "TipoMensaje", ResourceType = typeof(Recursos.Entidades))]
		public TipoMensaje TipoMensaje { get; set; }

    }
}
