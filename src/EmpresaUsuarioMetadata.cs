/*
 * Provides captions for per-user company settings and validates nothing. The two nullable criteria
 * reuse the caption keys that EmpresaMetadata also uses.
 */
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Metadata

    public class EmpresaUsuarioMetadata
    {

        [Display(Name = "_CriterioAnteAusencia", ResourceType = typeof(Recursos.Entidades))]
        public bool? CriterioAnteAusencia { get; set; }

        [Display(Name = "_CriterioAnteContradiccion", ResourceType = typeof(Recursos.Entidades))]
        public bool? CriterioAnteContradiccion { get; set; }

        [Display(Name = "EmpresaUsuario_EmpresaPrincipal_Display", ResourceType = typeof(Recursos.Entidades))]
        public bool EmpresaPrincipal { get; set; }
    }
    #endregion
}
