/*
 * Pairs a Funcion name, cut to 50 characters when longer, with a Javascript text that is stored
 * with no length limit or checks.
 */
namespace DorteDor
{
    public class AccionesJs
    {
    	#region Atributos y Propiedades sin metadata

    	private string _Funcion;
    	public string Funcion  
    	{  
            get  
            {  
                return _Funcion;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Funcion = null;  
	            }  
	            else  
	            {  
	                _Funcion = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	/// <summary>
    	/// Unlike Funcion, this keeps the full text.
    	/// </summary>
    	public string Javascript  
    	{  
            get;  
            set;  
    	}

        #endregion
    }
}
