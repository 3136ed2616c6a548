/*
 * AccionesLog is a log row holding process and subprocess identifiers, a message type, a message
 * code and its parameters, two message texts and a timestamp, plus the LogEntidad rows attached to
 * it. Each bounded string setter keeps null as null and silently cuts longer input to its limit of
 * 60, 50, 256, 512 or 30 characters. Writing an oversized value therefore never throws, but it
 * loses the tail. MensajeIdiomaUsuario and MensajeInterno have no limit.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    
    public class AccionesLog
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAccionesLog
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
	            // A 75-character process id keeps characters 0 to 59. Values of 60 characters or
	            // fewer pass through unchanged.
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
    
    	private string _StringPK;
    	public string StringPK  
    	{  
            get  
            {  
                return _StringPK;  
            }  
            set  
            {  
	            // Cut at 256 characters, so two values that differ only after character 256 become
	            // identical once stored.
	            if (value == null)  
	            {  
	            	_StringPK = null;  
	            }  
	            else  
	            {  
	                _StringPK = (value.Length > 256 ? value.Substring(0, 256) : value);  
	            }  
            }
    	}

        /// <summary>
        /// Plain DateTime with no conversion; whatever Kind the caller supplies is kept.
        /// </summary>
        public DateTime Fecha
        {
            get;
            set;
        }
    
    	private string _TipoSubproceso;
    	public string TipoSubproceso  
    	{  
            get  
            {  
                return _TipoSubproceso;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_TipoSubproceso = null;  
	            }  
	            else  
	            {  
	                _TipoSubproceso = (value.Length > 60 ? value.Substring(0, 60) : value);  
	            }  
            }
    	}
    
    	private string _Subproceso;
    	public string Subproceso  
    	{  
            get  
            {  
                return _Subproceso;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_Subproceso = null;  
	            }  
	            else  
	            {  
	                // Subproceso and ParametrosCodigoMensaje share the 512-character limit.
	                _Subproceso = (value.Length > 512 ? value.Substring(0, 512) : value);  
	            }  
            }
    	}
    
    	private string _TipoMensaje;
    	public string TipoMensaje  
    	{  
            get  
            {  
                return _TipoMensaje;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_TipoMensaje = null;  
	            }  
	            else  
	            {  
	                _TipoMensaje = (value.Length > 60 ? value.Substring(0, 60) : value);  
	            }  
            }
    	}
    
    	private string _CodigoMensaje;
    	public string CodigoMensaje  
    	{  
            get  
            {  
                return _CodigoMensaje;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_CodigoMensaje = null;  
	            }  
	            else  
	            {  
	                // The tightest limit in this class is 30 characters, so a 40-character code
	                // loses its last 10.
	                _CodigoMensaje = (value.Length > 30 ? value.Substring(0, 30) : value);  
	            }  
            }
    	}
    
    	private string _ParametrosCodigoMensaje;
    	public string ParametrosCodigoMensaje  
    	{  
            get  
            {  
                return _ParametrosCodigoMensaje;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_ParametrosCodigoMensaje = null;  
	            }  
	            else  
	            {  
	                _ParametrosCodigoMensaje = (value.Length > 512 ? value.Substring(0, 512) : value);  
	            }  
            }
    	}

        /// <summary>
        /// Neither message text is limited, unlike the fields above.
        /// </summary>
        public string MensajeIdiomaUsuario
        {
            get;
            set;
        }

        public string MensajeInterno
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

        /// <summary>
        /// LogEntidad starts empty rather than null.
        /// </summary>
        public AccionesLog()
        {
            this.LogEntidad = new HashSet<LogEntidad>();
        }
        #endregion
    }
}
