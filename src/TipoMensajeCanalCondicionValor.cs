/*
 * One variable-and-value pair belonging to a single message-type channel condition.
 */
namespace DorteDor{
    public class TipoMensajeCanalCondicionValor
    {
        public long IdTipoMensajeCanalCondicionValor { get; set; }
        public long IdTipoMensajeCanalCondicion { get; set; }
        
        private string _Variable;
        public string Variable
        {
            get
            {
                return _Variable;
            }
    
            set
            {
                if (null == value)
                {
                    _Variable = null;
                }
                else
                {
                    // Variable is cut to 50 characters, and null passes through unchanged.
                    _Variable = (value.Length > 50 ? value.Substring(0, 50) : value);
                }
            }
        }
        /// <summary>
        /// Valor has no length cap in code, so a value of any length is stored as given.
        /// </summary>
        public string Valor { get; set; }
    
        public virtual TipoMensajeCanalCondicion TipoMensajeCanalCondicion { get; set; }
    }
}
