/*
 * Defscom holds a code, a description and an EntidadBase cut to 50, 256 and 50 characters for one
 * AccionSistema, linked by IdAccionSistema and a navigation property. AccionLinea, AccionMarca,
 * AccionGeneral, IconoEnLinea and AccionToolBar are nullable ints here, and AccionPorDefecto is a
 * nullable bool. AccionSistema keeps AccionLinea, AccionMarca, AccionGeneral and AccionToolBar as
 * plain bools, so null here is a separate state to handle. Only the default constructor exists.
 */
namespace DorteDor
{
    using System;
    
    public class Defscom
    {
    	#region Atributos y Propiedades sin metadata

        public long IdDefscom
        {
            get;
            set;
        }

        public long IdAccionSistema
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
	                // Null stays null; a 60-character code keeps its first 50.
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
        /// Nullable, so null and 0 are different stored states. Mapping these values onto
        /// AccionSistema's bool fields needs a rule for null.
        /// </summary>
        public Nullable<int> AccionLinea
        {
            get;
            set;
        }

        public Nullable<int> AccionMarca
        {
            get;
            set;
        }

        public Nullable<int> AccionGeneral
        {
            get;
            set;
        }

        public Nullable<bool> AccionPorDefecto
        {
            get;
            set;
        }

        public Nullable<int> IconoEnLinea
        {
            get;
            set;
        }

        public Nullable<int> AccionToolBar
        {
            get;
            set;
        }

        public virtual AccionSistema AccionSistema
        {
            get;
            set;
        }

        #endregion

        #region Constructores
        #endregion
    }
}
