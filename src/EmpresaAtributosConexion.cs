using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <summary>
    /// Value of one connection attribute for one company, keyed by IdEmpresa and
    /// IdAtributoConexion.
    /// </summary>
    [MetadataType(typeof(EmpresaAtributosConexionMetadata))]
    public class EmpresaAtributosConexion
    {
        private string _Valor;
        //
        // Summary:
        //     PK que identifica a la empresa
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     PK que identifica al atributo de conexión
        public long IdAtributoConexion { get; set; }
        //
        // Summary:
        //     Valor con el cual se mostrará la conexión
        public string Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                if (value == null)
                {
                    _Valor = null;
                    return;
                }
                // Values over 150 characters are cut, which also applies to connection values
                // built from longer text.
                _Valor = value.Length > 150 ? value.Substring(0, 150) : value;
            }
        }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     EmpresaAtributosConexion.AtributosConexion
        public virtual AtributosConexion AtributosConexion { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     EmpresaAtributosConexion.Empresa
        public virtual Empresa Empresa { get; set; }
        //
        // Summary:
        //     Devuelve un string con la información de la entidad.
        public override string ToString()
        {
            // Can return null when no value has been set.
            return this.Valor;
        }
    }
}
