/*
 * Canal holds a code, a description and an Implementacion text, cut to 50, 200 and 500 characters.
 * It also has a row version and two child sets: CanalEmpresa rows and CanalMetadata rows keyed by
 * IdCanal. Its only behaviour is a version comparison and a display override.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Points DataAnnotations at CanalMetadataAux for this class's property attributes.
    /// </summary>
    [MetadataType(typeof(CanalMetadataAux))]
    public class Canal
    {
    	#region Atributos y Propiedades sin metadata

        public long IdCanal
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
	                _Descripcion = (value.Length > 200 ? value.Substring(0, 200) : value);  
	            }  
            }
    	}
    
    	private string _Implementacion;
    	public string Implementacion  
    	{  
            get  
            {  
                return _Implementacion;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Implementacion = null;  
	            }  
	            else  
	            {  
	                // The longest limit here: input over 500 characters keeps only the first 500.
	                _Implementacion = (value.Length > 500 ? value.Substring(0, 500) : value);  
	            }  
            }
    	}

        public long VersionFila
        {
            get;
            set;
        }

        public virtual ICollection<CanalEmpresa> CanalEmpresa
        {
            get;
            set;
        }

        public virtual ICollection<CanalMetadata> CanalMetadata
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Both sets start empty, not null.
        /// </summary>
        public Canal()
        {
            this.CanalEmpresa = new HashSet<CanalEmpresa>();
            this.CanalMetadata = new HashSet<CanalMetadata>();
        }
        #endregion

        #region Metodos Generados

        /// <summary>
        /// Compares only VersionFila.
        /// </summary>
        public bool EqualsVersionFila(Canal pCanal)
        {
            return this.VersionFila == pCanal.VersionFila;
        }
        
        /// <summary>
        /// Always returns an empty string whatever the fields hold, so lists or logs that rely on
        /// ToString show nothing for a Canal.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
        #endregion
    }
}
