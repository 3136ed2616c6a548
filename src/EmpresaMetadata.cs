/*
 * Defines captions and validation for a company record. Descripcion, DirectorioPsig and UNCPsig
 * are the required texts, and Descripcion, Cultura and Proveedor carry length caps reported
 * through _MaxLargo. The other properties only get localized captions from Recursos.Entidades.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    #region Metadata

    public class EmpresaMetadata
    {
        /// <summary>
        /// Two rules apply here: a missing value fails Required, and a value of 257 characters or
        /// more fails StringLength.
        /// </summary>
        [Display(Name = "Empresa_Descripcion_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string Descripcion { get; set; }

        [Display(Name = "Empresa_Cultura_Display", ResourceType = typeof(Recursos.Entidades))]
        [StringLength(10, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Cultura { get; set; }

        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        [Display(Name = "Empresa_Proveedor_Display", ResourceType = typeof(Recursos.Entidades))]
        public string Proveedor { get; set; }

        /// <summary>
        /// This is nullable, so the setting can stay unset instead of being forced to true or
        /// false. The caption key is shared with EmpresaUsuarioMetadata.
        /// </summary>
        [Display(Name = "_CriterioAnteAusencia", ResourceType = typeof(Recursos.Entidades))]
        public bool? CriterioAnteAusencia { get; set; }
        
        [Display(Name = "_CriterioAnteContradiccion", ResourceType = typeof(Recursos.Entidades))]
        public bool? CriterioAnteContradiccion { get; set; }

        [Display(Name = "Empresa_DirectorioPsig_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string DirectorioPsig { get; set; }

        /// <summary>
        /// Typed as string rather than bool and not validated, so any text or null is accepted.
        /// </summary>
        [Display(Name = "Empresa_BaseDatos_Display", ResourceType = typeof(Recursos.Entidades))]
        public string TrabajaBD { get; set; }

        [Display(Name = "Empresa_EnSeven_Display", ResourceType = typeof(Recursos.Entidades))]
        public string TrabajaEnSeven { get; set; }

        /// <summary>
        /// A non-nullable Int32 with no range check, so zero or negative values pass validation.
        /// </summary>
        [Display(Name = "Empresa_DuracionPassword_Display", ResourceType = typeof(Recursos.Entidades))]
        public Int32 DuracionPassword { get; set; }

        [Display(Name = "Empresa_NombreBiblioteca_Display", ResourceType = typeof(Recursos.Entidades))]
        public string NombreBiblioteca { get; set; }

        /// <summary>
        /// Required like DirectorioPsig, but with no length cap.
        /// </summary>
        [Display(Name = "Empresa_UNCPsig_Display", ResourceType = typeof(Recursos.Entidades))]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        public string UNCPsig { get; set; }

        /// <summary>
        /// Has a caption only; as a non-nullable Int64 it holds 0 when it is never set.
        /// </summary>
        [Display(Name = "Empresa_Instalacion_Display", ResourceType = typeof(Recursos.Entidades))]
        public Int64 IdInstalacion { get; set; }

    }
    #endregion
}
