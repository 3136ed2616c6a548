using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;
using System.Linq.Expressions;

namespace DorteDor
{
    /// <summary>
    /// Catalogue entry for an entity, with the actions defined on it. Codigo is used as its natural
    /// key in Equals.
    /// </summary>
    [MetadataType(typeof(EntidadMetadata))]
    public class Entidad
    {
        private string _Codigo;
        private string _Descripcion;
        private string _Rutina;

        public Entidad()
        {
            this.AccionEntidad = new HashSet<AccionEntidad>();
        }

        //
        // Summary:
        //     Identificador unico de la entidad
        public long IdEntidad { get; set; }
        //
        // Summary:
        //     Codigo unico de la entidad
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
                    return;
                }
                _Codigo = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Descripcion de la entidad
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
                    return;
                }
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Codigo de la rutina o servicio que maneja las acciones y la información de esta
        //     entidad
        public string Rutina
        {
            get
            {
                return _Rutina;
            }
            set
            {
                if (value == null)
                {
                    _Rutina = null;
                    return;
                }
                _Rutina = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Numero de version de la fila del registro de la entidad
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Código de la consulta que devuelve los campos que tiene esta tabla
        public string Consulta { get; set; }
        //
        // Summary:
        //     Código de la consulta que devuelve los datos de la entidad de Relativity
        public string ConsultaRelativity { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en Accion.Entidad
        public virtual ICollection<AccionEntidad> AccionEntidad { get; set; }
        //
        // Summary:
        //     Retorna un string con informacion de la entidad
        public override string ToString()
        {
            return string.Format(Recursos.Entidades.Entidad_ToString, Codigo, Descripcion);
        }
        //
        // Summary:
        //     Metodo para comparar por codigo con la entidad indicada
        public bool Equals(Entidad pEntidad)
        {
            // Comparison ignores case using the current culture, so "CLIENTE" equals "cliente". A
            // null Codigo on either side throws.
            return (Codigo.ToLower() == pEntidad.Codigo.ToLower());
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otra entidad.
        public bool EqualsVersionFila(Entidad pEntidad)
        {
            // Compares row versions only, not identity.
            return VersionFila == pEntidad.VersionFila;
        }

    }
}
