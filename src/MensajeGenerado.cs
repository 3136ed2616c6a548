using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <summary>
    /// Message received for a company through a channel, with its values and an optional queue
    /// entry.
    /// </summary>
    public class MensajeGenerado
    {
        /// <summary>
        /// Starts with an empty value collection so that values can be added before the message is
        /// saved.
        /// </summary>
        public MensajeGenerado()
        {
            this.MensajeGeneradoValor = new HashSet<MensajeGeneradoValor>();
        }
        //
        // Summary:
        //     Identificador único de la publicación de cada mensaje que ingresa en cada instalación.
        //     PK
        public long IdMensajeGenerado { get; set; }
        //
        // Summary:
        //     Identificador único del canal por el cual ingresa el mensaje a la instalación. FK
        //     con CANAL_EMPRESA.
        public long IdCanal { get; set; }
        //
        // Summary:
        //     Identificador único de la empresa que recibe el mensaje. FK con CANAL_EMPRESA.
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Número del mensaje dentro del sistema proveedor del mensaje.
        public Nullable<long> IdReferenciaCliente { get; set; }
        //
        // Summary:
        //     Fecha y hora en la que se crea la publicación del mensaje en la instalación
        public System.DateTime FechaHoraGenerados { get; set; }
        //
        // Summary:
        //     Fecha y hora en la que se asigna el mensaje al actualizador respectivo.
        public Nullable<System.DateTime> FechaHoraEnviados { get; set; }
        //
        // Summary:
        //     Numero de version de la fila del registro del mensaje generado
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en
        //     MensajeGenerado.MensajeGeneradoCola
        public virtual MensajeGeneradoCola MensajeGeneradoCola { get; set; }
        //
        // Summary:
        //     Relación con la tabla subordinada MensajeGeneradoValor.
        public virtual ICollection<MensajeGeneradoValor> MensajeGeneradoValor { get; set; }
        //
        // Summary:
        //     Relación sobre el servicio y la empresa que recibe el mensaje
        public virtual CanalEmpresa CanalEmpresa { get; set; }
        //
        // Summary:
        //     Retorna un string con informacion del mensaje
        public override string ToString()
        {
            // Gives, for example, "Mensaje: 42".
            return "Mensaje: " + IdMensajeGenerado;
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otro mensaje.
        public bool EqualsVersionFila(MensajeGenerado pMensajeGenerado)
        {
            // Throws on a null argument and compares versions only.
            return VersionFila == pMensajeGenerado.VersionFila;
        }
    }
}
