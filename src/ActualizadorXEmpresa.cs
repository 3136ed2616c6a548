/*
 * Joins one Actualizador to one Empresa by id and by navigation property, with a row version, a
 * Seteado flag and its own EmpresaActualizador children. Equality is by IdActualizadorXEmpresa
 * alone, through an overload that HashSet and == do not use.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    
    public class ActualizadorXEmpresa
    {
        #region Atributos y Propiedades sin metadata

        public long IdActualizadorXEmpresa
        {
            get;
            set;
        }

        public long IdEmpresa
        {
            get;
            set;
        }

        public long IdActualizador
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public virtual ICollection<EmpresaActualizador> EmpresaActualizador
        {
            get;
            set;
        }

        public virtual Actualizador Actualizador
        {
            get;
            set;
        }

        public virtual Empresa Empresa
        {
            get;
            set;
        }

        /// <summary>
        /// Plain bool, false on a new instance until assigned.
        /// </summary>
        public bool Seteado
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// EmpresaActualizador starts empty, not null.
        /// </summary>
        public ActualizadorXEmpresa()
        {
            this.EmpresaActualizador = new HashSet<EmpresaActualizador>();
        }
        #endregion

        #region Metodos Generados
    
        public bool Equals(ActualizadorXEmpresa pActualizadorXEmpresa)
        {
            return this.IdActualizadorXEmpresa == pActualizadorXEmpresa.IdActualizadorXEmpresa;
        }

        /// <summary>
        /// Version-only comparison, independent of the id check above.
        /// </summary>
        public bool EqualsVersionFila(ActualizadorXEmpresa pActualizadorXEmpresa)
        {
            return this.VersionFila == pActualizadorXEmpresa.VersionFila;
        }
        #endregion
    }
}
