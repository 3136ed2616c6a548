using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <summary>
    /// Settings of one user in one company, keyed by IdUsuario and IdEmpresa. The nullable criteria
    /// let the user's choice be absent.
    /// </summary>
    [MetadataType(typeof(EmpresaUsuarioMetadata))]
    public class EmpresaUsuario
    {
        private string _ComAutoExec;
        //
        // Summary:
        //     Identificador unico del usuario dentro de la instalacion
        public long IdUsuario { get; set; }
        //
        // Summary:
        //     Identificador unico de la empresa dentro de la instalacion
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Valor que se asigna a la ausencia en la resolucion de la nota de calculo si la empresa
        //     lo permite (VER nota Calculo en EMPRESA.CRITERIOANTEAUSENCIA).
        public bool? CriterioAnteAusencia { get; set; }
        //
        // Summary:
        //     Valor que se asigna a la contradiccion en la resolucion de la nota de calculo si la
        //     empresa lo permite (VER nota Calculo en EMPRESA.CRITERIOANTECONTRADICCION).
        public bool? CriterioAnteContradiccion { get; set; }
        //
        // Summary:
        //     Nombre del Programa PSIG (Primer nivel del menu) que se ejecuta
        public string ComAutoExec
        {
            get
            {
                return _ComAutoExec;
            }
            set
            {
                if (value == null)
                {
                    _ComAutoExec = null;
                    return;
                }
                // Longer program names are cut to 50 characters.
                _ComAutoExec = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Indica si la empresa asociada al usuario es su empresa principal.
        public bool EmpresaPrincipal { get; set; }
        //
        // Summary:
        //     URL inicial del usuario para menues generados dinamicamente
        public string URLInicial { get; set; }
        //
        // Summary:
        //     Numero de version de la fila del registro de la empresa usuario
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en EmpresaUsuario.Empresa
        public virtual Empresa Empresa { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en EmpresaUsuario.Usuario
        public virtual Usuario Usuario { get; set; }
        //
        // Summary:
        //     Retorna un string con informacion de la empresa usuario
        public override string ToString()
        {
            // Needs Empresa and Usuario loaded; a null navigation throws here rather than
            // producing text.
            return string.Format(
                Recursos.Entidades.EmpresaUsuario_ToString,
                this.Empresa.IdEmpresa + " " + this.Empresa.Descripcion,
                this.Usuario.Email);
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otra empresa usuario.
        public bool EqualsVersionFila(EmpresaUsuario pEmpresaUsuario)
        {
            // Compares versions only and throws on a null argument.
            return VersionFila == pEmpresaUsuario.VersionFila;
        }
    }
}
