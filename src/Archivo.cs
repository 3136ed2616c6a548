/*
 * Holds a file as a name and a content type, each cut to 50 characters when longer, with its bytes
 * in Valor, which has no size limit here.
 */
namespace DorteDor
{
    public class Archivo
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
	                // A 64-character file name keeps its first 50, so anything at the end, such as
	                // an extension, is lost.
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
        /// The array reference is stored as given, so later changes the caller makes to that array
        /// show through this property.
        /// </summary>
        public byte[] Valor
        {
            get;
            set;
        }

        #endregion

        #region Constructores
        #endregion
    }
}
