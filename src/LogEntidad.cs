using System.ComponentModel.DataAnnotations;
using System;
using System.Linq.Expressions;

namespace DorteDor
{
    // No tiene metadata
    public class LogEntidad
    {
        private string _Entidad;
        private string _Tipo;
        private string _PKEntidad;
        //
        // Summary:
        //     Identificador unico del log de la entidad
        public long IdLogEntidad { get; set; }
        //
        // Summary:
        //     Entidad gestionada en la accion realizada
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                if (value == null)
                {
                    _Entidad = null;
                    return;
                }
                // Entity names longer than 50 characters are cut.
                _Entidad = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Fecha de realizacion de la accion
        public DateTime Fecha { get; set; }
        //
        // Summary:
        //     Id del usuario que efectuo la accion
        public long IdAccionesLogUsuario { get; set; }
        //
        // Summary:
        //     Id de la accion realizada
        public long IdAccionesLog { get; set; }
        //
        // Summary:
        //     Indica el tipo alta, baja, actualizacion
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
                    return;
                }
                _Tipo = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Indica la clave primaria de la entidad
        public string PKEntidad
        {
            get
            {
                return _PKEntidad;
            }
            set
            {
                if (value == null)
                {
                    _PKEntidad = null;
                    return;
                }
                // Composite keys written as text longer than 256 characters are cut, so very long
                // keys cannot be matched exactly afterwards.
                _PKEntidad = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Indica la columna modificada en caso de Tipo Value
        public string Campo { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en LogEntidad.AccionesLog
        public virtual AccionesLog AccionesLog { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     LogEntidad.AccionesLogUsuario
        public virtual AccionesLogUsuario AccionesLogUsuario { get; set; }
    }
}
