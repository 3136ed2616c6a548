/*
 * AccionesLogUsuario carries a process id, UsuarioPsig7, a timestamp, an IP and machine name, a
 * controller action, a concept and action, an origin type and text, a company id, TerminalPSIG, a
 * session id, and integer state and result codes, plus linked LogEntidad rows. Bounded string
 * setters keep null as null and cut longer input to a fixed length. That length ranges from 10
 * characters for TerminalPSIG to 120 for ControladorAccion and TipoOrigenEjecucion. The
 * constructor sets TipoOrigenEjecucion to an empty string and LogEntidad to an empty set, so
 * neither starts null.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    
    public class AccionesLogUsuario
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAccionesLogUsuario
        {
            get;
            set;
        }

    	private string _IdProceso;
    	public string IdProceso  
    	{  
            get  
            {  
                return _IdProceso;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_IdProceso = null;  
	            }  
	            else  
	            {  
	                _IdProceso = (value.Length > 60 ? value.Substring(0, 60) : value);  
	            }  
            }
    	}

        public long UsuarioPsig7
        {
            get;
            set;
        }

        public DateTime Fecha
        {
            get;
            set;
        }
    
    	private string _IP;
    	public string IP  
    	{  
            get  
            {  
                return _IP;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_IP = null;  
	            }  
	            else  
	            {  
	                // IP text longer than 50 characters keeps its first 50. No address format
	                // check is made.
	                _IP = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	private string _NombreMaquina;
    	public string NombreMaquina  
    	{  
            get  
            {  
                return _NombreMaquina;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_NombreMaquina = null;  
	            }  
	            else  
	            {  
	                _NombreMaquina = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	private string _ControladorAccion;
    	public string ControladorAccion  
    	{  
            get  
            {  
                return _ControladorAccion;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_ControladorAccion = null;  
	            }  
	            else  
	            {  
	                // A 120-character limit, the widest in this class, shared with
	                // TipoOrigenEjecucion.
	                _ControladorAccion = (value.Length > 120 ? value.Substring(0, 120) : value);  
	            }  
            }
    	}
    
    	private string _Concepto;
    	public string Concepto  
    	{  
            get  
            {  
                return _Concepto;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Concepto = null;  
	            }  
	            else  
	            {  
	                _Concepto = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	private string _Accion;
    	public string Accion  
    	{  
            get  
            {  
                return _Accion;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Accion = null;  
	            }  
	            else  
	            {  
	                _Accion = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}
    
    	private string _TipoOrigenEjecucion;
    	public string TipoOrigenEjecucion  
    	{  
            get  
            {  
                return _TipoOrigenEjecucion;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_TipoOrigenEjecucion = null;  
	            }  
	            else  
	            {  
	                _TipoOrigenEjecucion = (value.Length > 120 ? value.Substring(0, 120) : value);  
	            }  
            }
    	}
    
    	/// <summary>
    	/// No length limit, unlike TipoOrigenEjecucion.
    	/// </summary>
    	public string OrigenEjecucion  
    	{  
            get;  
            set;  
    	}

        public long IdEmpresa
        {
            get;
            set;
        }
    
    	private string _TerminalPSIG;
    	public string TerminalPSIG  
    	{  
            get  
            {  
                return _TerminalPSIG;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_TerminalPSIG = null;  
	            }  
	            else  
	            {  
	                // Only 10 characters are kept, so a 12-character value loses its last two.
	                _TerminalPSIG = (value.Length > 10 ? value.Substring(0, 10) : value);  
	            }  
            }
    	}

        public long IdSesion
        {
            get;
            set;
        }

        /// <summary>
        /// Plain ints with no range check here; a new instance holds 0 in both.
        /// </summary>
        public int EstadoProceso
        {
            get;
            set;
        }

        public int ResultadoProceso
        {
            get;
            set;
        }

        public virtual ICollection<LogEntidad> LogEntidad
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        public AccionesLogUsuario()
        {
            // Assigned through the property, so the value starts as an empty string rather than
            // null. Code that reads it right after construction need not check for null.
            this.TipoOrigenEjecucion = "";
            this.LogEntidad = new HashSet<LogEntidad>();
        }
        #endregion
    }
}
