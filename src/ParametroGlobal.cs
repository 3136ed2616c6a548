/*
 * Defines a global parameter and its validation metadata. MetadataType applies the captions and
 * the Required and StringLength rules of ParametroGlobalMetadata to the same-named properties of
 * ParametroGlobal. Each text setter truncates to the same limit its StringLength declares. The
 * constructor starts the collection of per-company values empty, so callers can add to it without
 * a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Recursos;


namespace DorteDor
{
    #region Metadata
    public class ParametroGlobalMetadata
    {
        /// <summary>
        /// Required and capped at 50 characters. Because ConvertEmptyStringToNull is false, an
        /// empty post stays "" and still fails Required.
        /// </summary>
        [Display(Name = "ParametroGlobal_Nombre_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Nombre { get; set; }

        [Display(Name = "_Descripcion", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [StringLength(256, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Descripcion { get; set; }

        [Display(Name = "ParametroGlobal_Clasificacion_Display", ResourceType = typeof(Recursos.Entidades))]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [Required(ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_Requerido")]
        [StringLength(50, ErrorMessageResourceType = typeof(Recursos.Entidades), ErrorMessageResourceName = "_MaxLargo")]
        public string Clasificacion { get; set; }

    }

    [MetadataType(typeof(ParametroGlobalMetadata))]
    public class ParametroGlobal
    {

        private string _Nombre;
        private string _Descripcion;
        private string _Clasificacion;
        private string _TipoDeDato;


        /// <summary>
        /// Formats the ParametroGlobal_ToString resource template with Nombre as its only argument;
        /// a null Nombre is formatted as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format(Recursos.Entidades.ParametroGlobal_ToString,this.Nombre);
        }
        #region PolymorphicMembers
        /// <summary>
        /// Compares only VersionFila, so two different parameters with the same version number are
        /// reported equal; a null argument throws NullReferenceException.
        /// </summary>
        public Boolean EqualsVersionFila(ParametroGlobal pParametroGlobal)
        {
            return this.VersionFila == pParametroGlobal.VersionFila;
        }
        #endregion;

        /// <summary>
        /// Starting with an empty HashSet lets a new instance receive values at once. Assigning
        /// another collection later replaces this set.
        /// </summary>
        public ParametroGlobal()
        {
            this.ParametroGlobalEmpresaUsuario = new HashSet<ParametroGlobalEmpresaUsuario>();
        }
        #region Atributos

        public long IdParametroGlobal { get; set; }

        public string Nombre
        {
            get { return _Nombre; }
            set 
            { if(value != null)
                {
                    // The truncation matches the 50-character StringLength, so a value read back
                    // through this property never exceeds the limit; a 70-character name keeps its
                    // first 50 characters.
                    _Nombre = value.Length > 50 ? value.Substring(0, 50) : value;
                
                }
                else
                {
                    _Nombre = null;
                }
            }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                if (value != null)
                {
                    _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
                }
                else
                {
                    _Descripcion = null;
                }
            }
        }

        public string Clasificacion
        {
            get { return _Clasificacion; }
            set
            {
                if (value != null)
                {
                    _Clasificacion = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _Clasificacion = null;
                }
            }
        }

        public Int64 VersionFila { get; set; }

        /// <summary>
        /// TipoDeDato has no entry in ParametroGlobalMetadata, so this 50-character truncation is
        /// its only limit.
        /// </summary>
        public string TipoDeDato
        {
            get { return _TipoDeDato; }
            set
            {
                if (value != null)
                {
                    _TipoDeDato = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _TipoDeDato = null;
                }
            }
        }
        #endregion
        #region Navegacion
        /// <summary>
        /// Holds the values assigned to this parameter; ParametroGlobalEmpresaUsuario.ToString
        /// reads Nombre and TipoDeDato back through its ParametroGlobal link.
        /// </summary>
        public virtual ICollection<ParametroGlobalEmpresaUsuario> ParametroGlobalEmpresaUsuario
        {
            get;
            set;
        }

        #endregion
    }

    #endregion

}
