using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace DorteDor
{
    /// <summary>
    /// An installation groups companies and links users to them.
    /// </summary>
    [MetadataType(typeof(InstalacionMetadata))]
    public class Instalacion
    {
        private string _Descripcion;

        /// <summary>
        /// The parameterless constructor starts both collections empty.
        /// </summary>
        public Instalacion()
        {
            this.Empresa = new HashSet<Empresa>();
            this.InstalacionUsuario = new HashSet<InstalacionUsuario>();
        }
        //
        // Summary:
        //     Identificador unico de la instalacion
        public long IdInstalacion { get; set; }
        //
        // Summary:
        //     Descripcion de texto de la instalacion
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
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Id de la empresa que debe ser cargada generalmente al logearse en el sistema
        public long IdEmpresaGenerica { get; set; }
        //
        // Summary:
        //     Numero de version de la fila del registro de la instalacion
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Empresas que pertenecen a la instalacion.
        public virtual ICollection<Empresa> Empresa { get; set; }
        //
        // Summary:
        //     Información subordinada referente a la instalación del sistema
        public virtual ICollection<InstalacionUsuario> InstalacionUsuario { get; set; }
        //
        // Summary:Constructor de instalacion
        public Instalacion(string pDescripcion)
        {
            Descripcion = pDescripcion;
            this.Empresa = new HashSet<Empresa>();
            this.InstalacionUsuario = new HashSet<InstalacionUsuario>();
        }
        //
        // Summary:
        //     Metodo para comparar por id con instalacion indicada
        public bool Equals(Instalacion pInstalacion)
        {
            // Identity is by id only, so two unsaved instances with id 0 compare equal. Throws on
            // a null argument.
            return IdInstalacion == pInstalacion.IdInstalacion;
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otra instalacion.
        public bool EqualsVersionFila(Instalacion pInstalacion)
        {
            return VersionFila == pInstalacion.VersionFila;
        }
        //
        // Summary:
        //     Indica si la instalación está en seven
        public bool InstalacionEnSeven { get; set; }
        public String EncriptadoPM { get; set; }
    }
    public class InstalacionUsuario
    {
        //
        // Summary:
        //     Identifica a la instalacion a la que aplica el usuario
        public long IdInstalacion { get; set; }
        //
        // Summary:
        //     Identifica al usuario
        public long IdUsuario { get; set; }
        //
        // Summary:
        //     Instalacion a la que aplica el usuario
        public virtual Instalacion Instalacion { get; set; }
        //
        // Summary:
        //     Usuario asociado a la instalacion
        public virtual Usuario Usuario { get; set; }
    }
}
