/*
 * Joins one message-type channel to one condition and holds the variable-value rows for that
 * pairing. The value collection starts empty, so it is never null on a new object.
 */
namespace DorteDor{
    using System.Collections.Generic;
    
    public class TipoMensajeCanalCondicion
    {
        public TipoMensajeCanalCondicion()
        {
            this.TipoMensajeCanalCondicionValor = new HashSet<TipoMensajeCanalCondicionValor>();
        }
    
        public long IdTipoMensajeCanalCondicion { get; set; }
        public long IdTipoMensajeCanal { get; set; }
        public long IdCondicion { get; set; }
    
        public virtual ICollection<TipoMensajeCanalCondicionValor> TipoMensajeCanalCondicionValor { get; set; }
        public virtual Condicion Condicion { get; set; }
        public virtual TipoMensajeCanal TipoMensajeCanal { get; set; }
    }
}
