using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace DorteDor
{
    /// <summary>
    /// Menu entry of a company. Codigo is cut to 8 characters and Descripcion to 80.
    /// </summary>
    [MetadataType(typeof(PSIGMenuMetadata))]
    public class Menu
    {
        private string _Codigo;
        private string _Descripcion;
        //
        // Summary:
        //     Identificador unico del programa
        public long IdMenu { get; set; }
        //
        // Summary:
        //     Codigo unico del troncal vertical del programa
        public string Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                if (value == null)
                {
                    _Codigo = null;
                    return;
                }
                // Codes longer than 8 characters are cut, so two codes that start with the same 8
                // characters end up equal.
                _Codigo = value.Length > 8 ? value.Substring(0, 8) : value;
            }
        }
        //
        // Summary:
        //     Descripcion del troncal vertical del programa
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                if (value == null)
                {
                    _Descripcion = null;
                    return;
                }
                _Descripcion = value.Length > 80 ? value.Substring(0, 80) : value;
            }
        }
        //
        // Summary:
        //     Id de la empresa a la que pertenece
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Numero de version de la fila del registro del programa
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en Menu.Empresa
        public virtual Empresa Empresa { get; set; }
        //
        // Summary:
        //     Metodo para comparar por id con menu indicado
        public bool Equals(Menu pMenu)
        {
            // Identity is by id only. Throws on a null argument.
            return IdMenu == pMenu.IdMenu;
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otro menu.
        public bool EqualsVersionFila(Menu pMenu)
        {
            return VersionFila == pMenu.VersionFila;
        }
    }
}
