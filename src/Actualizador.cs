/*
 * Actualizador holds a description, a class name, a Concurrencia flag, a TablaMarca value and a
 * row version. It links to Empresa rows through ActualizadorXEmpresa. The empty constructor only
 * prepares the child set. The three-argument constructor also assigns the description, class name
 * and flag through the truncating setters. Equality is by IdActualizador alone, and the version is
 * compared by a separate method.
 */
namespace DorteDor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(PSIGMenuMetadata))]
    public class Actualizador
    {
    	#region Atributos y Propiedades sin metadata

        public long IdActualizador
        {
            get;
            set;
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
	            // Over 256 characters, only the first 256 are kept. NombreClase below keeps 50 and
	            // TablaMarca keeps 30.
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
    
    	private string _NombreClase;
    	public string NombreClase  
    	{  
            get  
            {  
                return _NombreClase;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_NombreClase = null;  
	            }  
	            else  
	            {  
	                _NombreClase = (value.Length > 50 ? value.Substring(0, 50) : value);  
	            }  
            }
    	}

        public bool Concurrencia
        {
            get;
            set;
        }

        public long VersionFila
        {
            get;
            set;
        }
    
    	private string _TablaMarca;
    	public string TablaMarca  
    	{  
            get  
            {  
                return _TablaMarca;  
            }  
            set  
            {  
	            if (value == null)  
	            {  
	            	_TablaMarca = null;  
	            }  
	            else  
	            {  
	                _TablaMarca = (value.Length > 30 ? value.Substring(0, 30) : value);  
	            }  
            }
    	}

        public virtual ICollection<ActualizadorXEmpresa> ActualizadorXEmpresa
        {
            get;
            set;
        }

        #endregion

        #region Constructores

        public Actualizador()
        {
            this.ActualizadorXEmpresa = new HashSet<ActualizadorXEmpresa>();
        }
        
        /// <summary>
        /// The assignments go through the setters, so a 70-character class name is stored as its
        /// first 50 characters. IdActualizador and VersionFila stay 0 until set elsewhere.
        /// </summary>
        public Actualizador(String pDescripcion, String pNombreClase, Boolean pConcurrencia)
        {
            this.Descripcion = pDescripcion;
            this.NombreClase = pNombreClase;
            this.Concurrencia = pConcurrencia;

            this.ActualizadorXEmpresa = new HashSet<ActualizadorXEmpresa>();
        }
        #endregion

        #region Metodos Generados
    
        /// <summary>
        /// An overload, not an override of object.Equals. Only the id counts, so two unsaved
        /// instances with IdActualizador 0 compare equal whatever their descriptions.
        /// </summary>
        public bool Equals(Actualizador pActualizador)
        {
            return this.IdActualizador == pActualizador.IdActualizador;
        }

        /// <summary>
        /// Compares only VersionFila.
        /// </summary>
        public bool EqualsVersionFila(Actualizador pActualizador)
        {
            return this.VersionFila == pActualizador.VersionFila;
        }
        #endregion
    }
}
