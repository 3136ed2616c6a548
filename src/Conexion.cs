/*
 * Conexion holds a provider name cut to 50 characters, FullClassNameProvider and
 * AssemblyLockMotorBD cut to 250, an unbounded ConexionString, and the Empresa rows that refer to
 * it. It stores data only and has no behaviour.
 */
namespace DorteDor
{
    using System.Collections.Generic;
    
    public class Conexion
    {
    	#region Atributos y Propiedades sin metadata

    	private string _Proveedor;
    	public string Proveedor  
    	{  
            get  
            {  
                return _Proveedor;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Proveedor = null;  
	            }  
	            else  
	            {  
	                _Proveedor = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	/// <summary>
    	/// Kept whole with no length limit or format check, unlike the neighbouring strings.
    	/// </summary>
    	public string ConexionString  
    	{  
            get;  
            set;  
    	}
    
    	private string _FullClassNameProvider;
    	public string FullClassNameProvider  
    	{  
            get  
            {  
                return _FullClassNameProvider;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_FullClassNameProvider = null;  
	            }  
	            else  
	            {  
	                // Over 250 characters, only the first 250 are kept, which leaves a partial
	                // name with no error raised. AssemblyLockMotorBD follows the same rule.
	                _FullClassNameProvider = (value.Length > 250 ? value.Substring(0, 250) : value);  
	            }  
            }
    	}
    
    	private string _AssemblyLockMotorBD;
    	public string AssemblyLockMotorBD  
    	{  
            get  
            {  
                return _AssemblyLockMotorBD;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_AssemblyLockMotorBD = null;  
	            }  
	            else  
	            {  
	                _AssemblyLockMotorBD = (value.Length > 250 ? value.Substring(0, 250) : value);  
	            }  
            }
    	}

        public virtual ICollection<Empresa> Empresa
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Empresa starts as an empty set.
        /// </summary>
        public Conexion()
        {
            this.Empresa = new HashSet<Empresa>();
        }
        #endregion
    }
}
