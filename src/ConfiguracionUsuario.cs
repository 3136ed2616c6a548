/*
 * Holds one Parametro setting for a Usuario from a VigenciaDesde date. The parameter name is cut
 * to 50 characters and its value to 500, and both keep null as null. The class only stores data
 * and declares no constructor.
 */
namespace DorteDor
{
    using System;
    
    public class ConfiguracionUsuario
    {
    	#region Atributos y Propiedades sin metadata

    	private string _Parametro;
    	public string Parametro  
    	{  
            get  
            {  
                return _Parametro;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Parametro = null;  
	            }  
	            else  
	            {  
	                _Parametro = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}

        public long IdUsuario
        {
            get;
            set;
        }

        /// <summary>
        /// A DateTime cannot be null; an instance that was never assigned holds DateTime.MinValue.
        /// </summary>
        public DateTime VigenciaDesde
        {
            get;
            set;
        }
    
    	private string _ValorParametro;
    	public string ValorParametro  
    	{  
            get  
            {  
                return _ValorParametro;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_ValorParametro = null;  
	            }  
	            else  
	            {  
	                // A 600-character value keeps its first 500, so long values are cut mid-text
	                // without error.
	                _ValorParametro = (value.Length > 500 ? value.Substring(0, 500) : value);  
	            }  
            }
    	}

        public virtual Usuario Usuario
        {
            get;
            set;
        }

        #endregion
    }
}
