/*
 * Joins one Canal to one Empresa. It carries only the two ids, with no separate id property, and
 * collects the MensajeGenerado rows for that pair, which start as an empty set.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    
    public class CanalEmpresa
    {
        #region Atributos y Propiedades sin metadata

        public long IdCanal
        {
            get;
            set;
        }

        public long IdEmpresa
        {
            get;
            set;
        }

        public virtual ICollection<MensajeGenerado> MensajeGenerado
        {
            get;
            set;
        }

        public virtual Canal Canal
        {
            get;
            set;
        }

        public virtual Empresa Empresa
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        public CanalEmpresa()
        {
            this.MensajeGenerado = new HashSet<MensajeGenerado>();
        }
        #endregion
    }
}
