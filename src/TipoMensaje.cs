/*
 * A message type with a short name, a description and the channel links under it. Both string
 * setters cut over-long input instead of rejecting it.
 */
namespace DorteDor{
    using System.Collections.Generic;
    
    public class TipoMensaje
    {
        public TipoMensaje()
        {
            // Starts the channel collection empty, so a new object can be enumerated or added to
            // without a null check.
            this.TipoMensajeCanal = new HashSet<TipoMensajeCanal>();
        }
    
        public long IdTipoMensaje { get; set; }
        
        private string _TipoDeMensaje;
        public string TipoDeMensaje
        {
            get
            {
                return _TipoDeMensaje;
            }
    
            set
            {
                if (null == value)
                {
                    _TipoDeMensaje = null;
                }
                else
                {
                    // Null stays null and up to 50 characters are kept. A 65-character value is
                    // cut to its first 50, with no error.
                    _TipoDeMensaje = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        
        private string _Descripcion;
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
    
            set
            {
                if (null == value)
                {
                    _Descripcion = null;
                }
                else
                {
                    // The same rule applies here with a 256-character cap.
                    _Descripcion = (value.Length > 256 ? value.Substring(0, 256) : value);
                }
            }
        }
    
        public virtual ICollection<TipoMensajeCanal> TipoMensajeCanal { get; set; }
    }
}
