/*
 * Has the same file shape as Archivo: a name and content type cut to 50 characters and an
 * unbounded byte array. It adds three child sets for CanalMetadataHistorial, CanalMetadataValor
 * and MensajeGeneradoValor. The first two point back to it through a nullable IdArchivo and an
 * ArchivoMsg navigation property.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    
    public class ArchivoMsg
    {
    	#region Atributos y Propiedades sin metadata

        public long IdArchivo
        {
            get;
            set;
        }

    	private string _Nombre;
    	public string Nombre  
    	{  
            get  
            {  
                return _Nombre;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Nombre = null;  
	            }  
	            else  
	            {  
	                // Truncation applies to the name and the content type alike; a 55-character
	                // content type keeps its first 50 characters.
	                _Nombre = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	private string _ContentType;
    	public string ContentType  
    	{  
            get  
            {  
                return _ContentType;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_ContentType = null;  
	            }  
	            else  
	            {  
	                _ContentType = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}

        /// <summary>
        /// Stored by reference with no size check.
        /// </summary>
        public byte[] Valor
        {
            get;
            set;
        }

        public virtual ICollection<CanalMetadataHistorial> CanalMetadataHistorial
        {
            get;
            set;
        }

        public virtual ICollection<CanalMetadataValor> CanalMetadataValor
        {
            get;
            set;
        }

        public virtual ICollection<MensajeGeneradoValor> MensajeGeneradoValor
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// All three child sets start empty rather than null.
        /// </summary>
        public ArchivoMsg()
        {
            this.CanalMetadataHistorial = new HashSet<CanalMetadataHistorial>();
            this.CanalMetadataValor = new HashSet<CanalMetadataValor>();
            this.MensajeGeneradoValor = new HashSet<MensajeGeneradoValor>();
        }
        #endregion
    }
}
