/*
 * Describes one named connection attribute with an Encriptado flag and an integer Tipo, and lists
 * its EmpresaAtributosConexion rows. The name is cut to 50 characters and also forms the whole
 * display string.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(AtributosConexionMetadata))]
    public class AtributosConexion
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAtributoConexion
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
	                // Null stays null; a longer name keeps its first 50 characters.
	                _Nombre = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}

        public bool Encriptado
        {
            get;
            set;
        }

        /// <summary>
        /// Integer with no range check here.
        /// </summary>
        public int Tipo
        {
            get;
            set;
        }

        public virtual ICollection<EmpresaAtributosConexion> EmpresaAtributosConexion
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        public AtributosConexion()
        {
            this.EmpresaAtributosConexion = new HashSet<EmpresaAtributosConexion>();
        }
        #endregion

        #region Metodos Generados

        /// <summary>
        /// String.Format renders a null Nombre as an empty string, so this never returns null.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", Nombre);
        }
        #endregion
    }
}
