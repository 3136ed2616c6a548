/*
 * Holds the display captions and required-field rules for a connection attribute. Each labelled
 * property takes its caption from a key in Recursos.Entidades, and a failed Required check shows
 * the _Requerido message from the same resources.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata


    public class AtributosConexionMetadata
    {
        /// <summary>
        /// Has no attributes, so this identifier gets no caption and no validation.
        /// </summary>
        public Int64 IdAtributoConexion { get; set; }

        [Display(Name = "AtributoConexion_Nombre_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string Nombre { get; set; }

        [Display(Name = "AtributoConexion_Encriptado_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public bool Encriptado { get; set; }

        [Display(Name = "AtributosConexion_Tipo_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public Int32 Tipo { get; set; }
    }
    #endregion
}
