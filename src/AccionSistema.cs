/*
 * AccionSistema is a plain record for an action, made of a concept, an entity name, descriptive
 * text, a ControladorPsig and AccionPsig pair, several boolean flags and a FuncionesEjecutarJson
 * string. Defscom and RolEmpresaAccionSistema rows hang off it. Every bounded string goes through
 * a setter that keeps null as null and cuts longer input to a fixed maximum instead of failing.
 * FuncionesEjecutarJson is stored unchecked and untruncated. Its only behaviour is a display
 * string and a version comparison.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(AccionSistemaMetadata))]
    public class AccionSistema
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAccionSistema
        {
            get;
            set;
        }

    	private String _Concepto;
    	public String Concepto
    	{
            get
            {
                return _Concepto;
            }
            set
            {
	            // Null stays null, and anything over 50 characters keeps only its first 50. The
	            // same rule applies to EntidadBase, ControladorPsig and AccionPsig.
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
    	
    	private String _EntidadBase;
    	public String EntidadBase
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
        /// Nullable, so null and 0 stay distinct states that callers must tell apart.
        /// </summary>
        public Nullable<long> AccionValidacion
        {
            get;
            set;
        }
    	
    	private String _Descripcion;
    	public String Descripcion
    	{
            get
            {
                return _Descripcion;
            }
            set
            {
	            // Same truncation, with a 256-character limit.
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
    	
    	private String _ControladorPsig;
    	public String ControladorPsig
    	{
            get
            {
                return _ControladorPsig;
            }
            set
            {
	            if (value == null)
	            {
	            	_ControladorPsig = null;
	            }
	            else
	            {	            	
	                _ControladorPsig = (value.Length > 50 ? value.Substring(0, 50) : value);
	            }
            }
    	}
    	
    	private String _AccionPsig;
    	public String AccionPsig
    	{
            get
            {
                return _AccionPsig;
            }
            set
            {
	            if (value == null)
	            {
	            	_AccionPsig = null;
	            }
	            else
	            {	            	
	                _AccionPsig = (value.Length > 50 ? value.Substring(0, 50) : value);
	            }
            }
    	}

        public bool AccionLinea
        {
            get;
            set;
        }

        public bool AccionMarca
        {
            get;
            set;
        }

        public bool AccionGeneral
        {
            get;
            set;
        }

        /// <summary>
        /// No length limit and no parsing here; whatever text is assigned is kept as is.
        /// </summary>
        public string FuncionesEjecutarJson
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public bool AccionToolBar
        {
            get;
            set;
        }

        public bool AccionMenu
        {
            get;
            set;
        }

        public virtual ICollection<Defscom> Defscom
        {
            get;
            set;
        }

        public virtual ICollection<RolEmpresaAccionSistema> RolEmpresaAccionSistema
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Both child collections start empty rather than null.
        /// </summary>
        public AccionSistema()
        {
            this.Defscom = new HashSet<Defscom>();
            this.RolEmpresaAccionSistema = new HashSet<RolEmpresaAccionSistema>();
        }
        #endregion

        #region Metodos Generados
    
        /// <summary>
        /// The resource format is filled with ControladorPsig and then AccionPsig. Either may be
        /// null, which String.Format renders as an empty string.
        /// </summary>
        public override String ToString()
        {
            return String.Format(Recursos.Entidades.AccionSistema_ToString, this.ControladorPsig, this.AccionPsig);
        }
        

        /// <summary>
        /// Compares only VersionFila.
        /// </summary>
        public bool EqualsVersionFila(AccionSistema pAccionSistema)
        {
            return this.VersionFila == pAccionSistema.VersionFila;
        }
        #endregion
    }
}
