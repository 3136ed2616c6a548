using System;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <summary>
    /// Message produced for a user in a company. Most text fields are cut to their column length
    /// without error.
    /// </summary>
    public class MensajeGeneradoPsig
    {
        private string _TipoDeMensaje;
        private string _PuestoDeTrabajo;
        private string _Origen;
        private string _CodigoComplementarioPrincipal;
        private string _CodigoComplementarioSecundario;
        private string _IdProceso;
        //
        // Summary:
        //     Identificador único del mensaje de Psig
        public long IdMensajeGeneradoPsig { get; set; }
        //
        // Summary:
        //     Empresa a la que pertenece el mensaje
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Usuario relacionado al mensaje
        public long IdUsuario { get; set; }
        //
        // Summary:
        //     Tipo del mensaje (Error, Normal, Alerta, Proceso, Archivo, MessageDialog,
        //     ConfirmarDialog, MessageOptionDialog, STS, STP, STW)
        public string TipoDeMensaje
        {
            get
            {
                return _TipoDeMensaje;
            }
            set
            {
                if (value == null)
                {
                    _TipoDeMensaje = null;
                    return;
                }
                // Message types longer than 50 characters are cut.
                _TipoDeMensaje = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Texto del mensaje en sí
        public string TextoMensaje { get; set; }
        //
        // Summary:
        //     Fecha y hora en la que se creó el mensaje
        public DateTime FechaHora { get; set; }
        //
        // Summary:
        //     Puesto de trabajo en el que se creó el mensaje
        public string PuestoDeTrabajo
        {
            get
            {
                return _PuestoDeTrabajo;
            }
            set
            {
                if (value == null)
                {
                    _PuestoDeTrabajo = null;
                    return;
                }
                _PuestoDeTrabajo = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Origen del mensaje
        public string Origen
        {
            get
            {
                return _Origen;
            }
            set
            {
                if (value == null)
                {
                    _Origen = null;
                    return;
                }
                // Origen holds up to 150 characters, more than the other short fields here.
                _Origen = value.Length > 150 ? value.Substring(0, 150) : value;
            }
        }
        //
        // Summary:
        //     Codigo complementario principal
        public string CodigoComplementarioPrincipal
        {
            get
            {
                return _CodigoComplementarioPrincipal;
            }
            set
            {
                if (value == null)
                {
                    _CodigoComplementarioPrincipal = null;
                    return;
                }
                _CodigoComplementarioPrincipal = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Codigo complementario secundario
        public string CodigoComplementarioSecundario
        {
            get
            {
                return _CodigoComplementarioSecundario;
            }
            set
            {
                if (value == null)
                {
                    _CodigoComplementarioSecundario = null;
                    return;
                }
                _CodigoComplementarioSecundario = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Proporciona un lugar para guardar información no considerada en la estructura
        //     del sistema
        public string DatosEspecificos { get; set; }
        //
        // Summary:
        //     Identificador del proceso (máximo 60 caracteres)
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
                    return;
                }
                // Cut to 60 characters, matching the limit in the summary.
                _IdProceso = value.Length > 60 ? value.Substring(0, 60) : value;
            }
        }
        //
        // Summary:
        //     Identificador de la sesión. FK con SESION.
        public Nullable<long> IdSesion { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en
        //     MensajeGeneradoPsig.MensajeGeneradoPsigCola
        public virtual MensajeGeneradoPsigCola MensajeGeneradoPsigCola { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     MensajeGeneradoPsig.Empresa
        public virtual Empresa Empresa { get; set; }
        //
        // Summary:
        //     Retorna un string con informacion del mensaje generado Psig
        public override string ToString()
        {
            // Gives the type and the company id on two lines; a null type leaves the first line
            // ending after the label.
            return "Tipo de mensaje: " + TipoDeMensaje + Environment.NewLine + "Empresa: " + IdEmpresa;
        }
    }
    /// <summary>
    /// Queue entry for a message, sharing its id with the message it points to.
    /// </summary>
    public class MensajeGeneradoPsigCola
    {
        //
        // Summary:
        //     Identificador único del mensaje de Psig en la cola
        public long IdMensajeGeneradoPsig { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     MensajeGeneradoPsig.MensajeGeneradoPsigCola
        public virtual MensajeGeneradoPsig MensajeGeneradoPsig { get; set; }
    }
}
