/*
 * CanalMetadata describes one entry under a Canal. It has code, text, format and type strings cut
 * to 50, 100, 100 and 20 characters, nullable occurrence bounds and length, an integer
 * MetadataType, an Encriptado flag and a version. Its CanalMetadataValor and
 * CanalMetadataHistorial children refer to it by IdCanalMetadata and an Ocurrencia number, and
 * both sets start empty. Nothing here checks that MinOccurs is at most MaxOccurs or that stored
 * values respect Largo; those limits are only data in this class.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    
    public class CanalMetadata
    {
    	#region Atributos y Propiedades sin metadata

        public long IdCanalMetadata
        {
            get;
            set;
        }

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
    
    	private string _Texto;
    	public string Texto  
    	{  
            get  
            {  
                return _Texto;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Texto = null;  
	            }  
	            else  
	            {  
	                _Texto = (value.Length > 100 ? value.Substring(0, 100) : value);  
	            }  
            }
    	}
    
    	private string _Formato;
    	public string Formato  
    	{  
            get  
            {  
                return _Formato;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Formato = null;  
	            }  
	            else  
	            {  
	                _Formato = (value.Length > 100 ? value.Substring(0, 100) : value);  
	            }  
            }
    	}
    
    	private string _Tipo;
    	public string Tipo  
    	{  
            get  
            {  
                return _Tipo;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Tipo = null;  
	            }  
	            else  
	            {  
	                // The tightest limit here: a 25-character type keeps its first 20.
	                _Tipo = (value.Length > 20 ? value.Substring(0, 20) : value);  
	            }  
            }
    	}

        /// <summary>
        /// Nullable, so null and 0 stay distinct for MinOccurs, MaxOccurs and Largo alike.
        /// </summary>
        public Nullable<int> MinOccurs
        {
            get;
            set;
        }

        public Nullable<int> MaxOccurs
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int that shares its name with the DataAnnotations attribute but has no effect on
        /// attribute lookup.
        /// </summary>
        public int MetadataType
        {
            get;
            set;
        }

        public Nullable<int> Largo
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public bool Encriptado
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

        public virtual Canal Canal
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Both child sets start empty rather than null.
        /// </summary>
        public CanalMetadata()
        {
            this.CanalMetadataHistorial = new HashSet<CanalMetadataHistorial>();
            this.CanalMetadataValor = new HashSet<CanalMetadataValor>();
        }
        #endregion
    }
}
