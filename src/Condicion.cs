/*
 * Condicion holds a code, a description and an EntidadBase cut to 50, 256 and 50 characters, plus
 * an unbounded StringCondicion text and the TipoMensajeCanalCondicion rows that refer to it. It
 * has no behaviour beyond storage and a child set that starts empty.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// DataAnnotations reads this class's property attributes from CondicionMetadata.
    /// </summary>
    [MetadataType(typeof(CondicionMetadata))]
    public class Condicion
    {
    	#region Atributos y Propiedades sin metadata

        public long IdCondicion
        {
            get;
            set;
        }

    	private string _Codigo;
    	public string Codigo  
    	{  
            get  
            {  
                return _Codigo;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Codigo = null;  
	            }  
	            else  
	            {  
	                _Codigo = (value.Length > 50 ? value.Substring(0, 50) : value);  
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
	            if (value == null)  
	            {  
	            	_Descripcion = null;  
	            }  
	            else  
	            {  
	                // A 300-character description keeps only its first 256 characters.
	                _Descripcion = (value.Length > 256 ? value.Substring(0, 256) : value);  
	            }  
            }
    	}
    
    	private string _EntidadBase;
    	public string EntidadBase  
    	{  
            get  
            {  
                return _EntidadBase;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_EntidadBase = null;  
	            }  
	            else  
	            {  
	                _EntidadBase = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	/// <summary>
    	/// No truncation, so the condition text is stored whole whatever its length.
    	/// </summary>
    	public string StringCondicion  
    	{  
            get;  
            set;  
    	}

        public virtual ICollection<TipoMensajeCanalCondicion> TipoMensajeCanalCondicion
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        public Condicion()
        {
            this.TipoMensajeCanalCondicion = new HashSet<TipoMensajeCanalCondicion>();
        }
        #endregion
    }
}
