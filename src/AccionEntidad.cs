/*
 * Three linked record classes: AccionEntidad holds a named action on an Entidad,
 * AccionEntidadRolEmpresa links one such action to a RolEmpresa, and AccionEntidadRolEmpresaDato
 * attaches string values to that link. Each bounded string setter cuts long input to a fixed
 * maximum instead of rejecting it. Each constructor starts its child collection as an empty
 * HashSet, so callers can add items without a null check. Children point back to parents both by
 * id and by navigation property. ToString and CrearCopia walk those navigation chains, so they
 * need the related objects loaded first.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// MetadataType tells DataAnnotations to read validation and display attributes for these
    /// properties from AccionEntidadMetadata rather than from this class.
    /// </summary>
    [MetadataType(typeof(AccionEntidadMetadata))]
    public class AccionEntidad
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAccionEntidad
        {
            get;
            set;
        }

    	private String _Accion;
    	public String Accion
    	{
            get
            {
                return _Accion;
            }
            set
            {
	            // A null stays null. A non-null value longer than 50 characters keeps only its
	            // first 50, so a 60-character action name is stored as characters 0 to 49 and no
	            // error is raised.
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
    	
    	private String _Descripcion;
    	public String Descripcion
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
	                // Same truncation rule, with a 256-character limit.
	                _Descripcion = (value.Length > 256 ? value.Substring(0, 256) : value);
	            }
            }
    	}

        public long IdEntidad
        {
            get;
            set;
        }

        public int IndiceAccion
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public virtual ICollection<AccionEntidadRolEmpresa> AccionEntidadRolEmpresa
        {
            get;
            set;
        }

        public virtual Entidad Entidad
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        /// <summary>
        /// The child collection starts empty, never null, on a freshly built instance.
        /// </summary>
        public AccionEntidad()
        {
            this.AccionEntidadRolEmpresa = new HashSet<AccionEntidadRolEmpresa>();
        }

        #endregion

        #region Metodos Generados
    
        /// <summary>
        /// When Entidad is loaded, the longer resource format gets the action and the entity code.
        /// Otherwise a shorter format gets the action alone, so an instance without its Entidad
        /// still prints.
        /// </summary>
        public override String ToString()
        {
            return Entidad != null ? string.Format(Recursos.Entidades.AccionEntidad_ToString, Accion, Entidad.Codigo) : string.Format(Recursos.Entidades.AccionEntidad_ToStringAux, Accion);
        }

        /// <summary>
        /// This is an overload, not an override of object.Equals, so HashSet, Dictionary and ==
        /// keep using reference identity. Two actions match when their names agree after
        /// lower-casing in the current culture and they share IdEntidad; for example "Alta" and
        /// "ALTA" on entity 7 are equal. Both instances need a non-null Accion, because ToLower is
        /// called on each.
        /// </summary>
        public bool Equals(AccionEntidad pAccionEntidad)
        {
            return this.Accion.ToLower() == pAccionEntidad.Accion.ToLower() && this.IdEntidad == pAccionEntidad.IdEntidad;
        }

        /// <summary>
        /// Compares only VersionFila and ignores every other field, so two rows with different data
        /// but the same version count as equal.
        /// </summary>
        public bool EqualsVersionFila(AccionEntidad pAccionEntidad)
        {
            return this.VersionFila == pAccionEntidad.VersionFila;
        }
        #endregion
    }

    /// <summary>
    /// Links one AccionEntidad to one RolEmpresa through the two id properties and the matching
    /// navigation properties.
    /// </summary>
    [MetadataType(typeof(AccionEntidadRolEmpresaMetadata))]
    public class AccionEntidadRolEmpresa
    {
        #region Atributos y Propiedades sin metadata

        public long IdAccionEntidadRolEmpresa
        {
            get;
            set;
        }

        public long IdRolEmpresa
        {
            get;
            set;
        }

        public long IdAccionEntidad
        {
            get;
            set;
        }

        public Nullable<bool> CriterioAuthPositivo
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public virtual ICollection<AccionEntidadRolEmpresaDato> AccionEntidadRolEmpresaDato
        {
            get;
            set;
        }

        public virtual AccionEntidad AccionEntidad
        {
            get;
            set;
        }

        public virtual RolEmpresa RolEmpresa
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        public AccionEntidadRolEmpresa()
        {
            this.AccionEntidadRolEmpresaDato = new HashSet<AccionEntidadRolEmpresaDato>();
        }
        #endregion

        #region CrearCopia

        /// <summary>
        /// Builds a detached copy that carries the three ids, the company id, the role name, the
        /// action name and the entity code. VersionFila, CriterioAuthPositivo and the Dato children
        /// are not copied, so the copy has version 0, a null criterion and an empty Dato set. The
        /// nested AccionEntidad takes its id from this object's IdAccionEntidad. RolEmpresa with
        /// its Empresa, and AccionEntidad with its Entidad, must all be loaded on the source, since
        /// each is dereferenced.
        /// </summary>
        public AccionEntidadRolEmpresa CrearCopia()
        {
            return new AccionEntidadRolEmpresa()
            {
                IdAccionEntidadRolEmpresa = this.IdAccionEntidadRolEmpresa,
                IdRolEmpresa = this.IdRolEmpresa,
                IdAccionEntidad = this.IdAccionEntidad,
                RolEmpresa = new RolEmpresa()
                {
                    Empresa = new Empresa()
                    {
                        IdEmpresa = this.RolEmpresa.Empresa.IdEmpresa
                    },
                    NombreRol = this.RolEmpresa.NombreRol
                },
                AccionEntidad = new AccionEntidad()
                {
                    IdAccionEntidad = this.IdAccionEntidad,
                    Accion = this.AccionEntidad.Accion,
                    Entidad = new Entidad()
                    {
                        Codigo = this.AccionEntidad.Entidad.Codigo
                    }
                }
            };
        }
        #endregion
        #region Metodos Generados
    
        /// <summary>
        /// The first placeholder gets IdEmpresa and Descripcion joined by one space, for example
        /// "12 Norte". The role name, action and entity code follow. Every navigation in that chain
        /// must be non-null.
        /// </summary>
        public override String ToString()
        {
            return string.Format(Recursos.Entidades.AccionEntidadRolEmpresa_ToString, this.RolEmpresa.Empresa.IdEmpresa + " " + this.RolEmpresa.Empresa.Descripcion, this.RolEmpresa.NombreRol, this.AccionEntidad.Accion, this.AccionEntidad.Entidad.Codigo);
        }
        
    
        /// <summary>
        /// Version-only comparison, as in AccionEntidad.
        /// </summary>
        public bool EqualsVersionFila(AccionEntidadRolEmpresa pAccionEntidadRolEmpresa)
        {
            return this.VersionFila == pAccionEntidadRolEmpresa.VersionFila;
        }
        #endregion
    }

    /// <summary>
    /// A value row identified here only by its parent's IdAccionEntidadRolEmpresa, together with
    /// its own Valor.
    /// </summary>
    [MetadataType(typeof(AccionEntidadRolEmpresaDatoMetadata))]
    public class AccionEntidadRolEmpresaDato
    {
    	#region Atributos y Propiedades sin metadata

        public long IdAccionEntidadRolEmpresa
        {
            get;
            set;
        }

    	private string _Valor;
    	public string Valor  
    	{  
            get  
            {  
                return _Valor;  
            }  
            set  
            {  
	            // Non-null values longer than 128 characters keep only their first 128.
	            if (value == null)  
	            {  
	            	_Valor = null;  
	            }  
	            else  
	            {  
	                _Valor = (value.Length > 128 ? value.Substring(0, 128) : value);  
	            }  
            }
    	}

        public bool CriterioAuthPositivo
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }

        public virtual AccionEntidadRolEmpresa AccionEntidadRolEmpresa
        {
            get;
            set;
        }

        #endregion

        #region Metodos Generados

        public override String ToString()
        {
            // The fourth argument is the Entidad object itself, so it appears through Entidad's
            // own ToString. CriterioAuthPositivo prints as True or False. The chain through
            // RolEmpresa.Empresa and AccionEntidad.Entidad must be fully loaded.
            return string.Format(Recursos.Entidades.AccionEntidadRolEmpresaDato_ToString, this.AccionEntidadRolEmpresa.RolEmpresa.Empresa.IdEmpresa + " " + this.AccionEntidadRolEmpresa.RolEmpresa.Empresa.Descripcion, this.AccionEntidadRolEmpresa.RolEmpresa.NombreRol, this.AccionEntidadRolEmpresa.AccionEntidad.Entidad, this.AccionEntidadRolEmpresa.AccionEntidad.Accion, this.Valor, this.CriterioAuthPositivo);
        }
        
        /// <summary>
        /// Two rows match when Valor agrees after lower-casing and both belong to the same parent
        /// link. Rows that differ only in CriterioAuthPositivo or VersionFila therefore compare
        /// equal. Both Valor strings must be non-null.
        /// </summary>
        public bool EqualsDato(AccionEntidadRolEmpresaDato pAccionEntidadRolEmpresaDato)
        {
            return this.Valor.ToLower() == pAccionEntidadRolEmpresaDato.Valor.ToLower()  
                    && this.IdAccionEntidadRolEmpresa == pAccionEntidadRolEmpresaDato.IdAccionEntidadRolEmpresa;
               
        }
        
        /// <summary>
        /// Compares only VersionFila.
        /// </summary>
        public bool EqualsVersionFila(AccionEntidadRolEmpresaDato pAccionEntidadRolEmpresaDato)
        {
            return this.VersionFila == pAccionEntidadRolEmpresaDato.VersionFila;
        }
        #endregion
    }
}
