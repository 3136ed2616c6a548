using System.ComponentModel.DataAnnotations;

namespace DorteDor
{
    /// <Summary>
    /// Tabla con los mensajes generados
    /// </Summary>
    public class MensajeGeneradoValor
    {
        //
        // Summary:
        //     Identificador del mensaje en el cual se lo incluye. FK con tabla MENSAJE_GENERADO.
        public long IdMensajeGenerado { get; set; }
        //
        // Summary:
        //     Identificador  del metadato que está representado por este dato en el mensaje. FK
        //     con CANAL_METADATA.
        public long IdCanalMetadata { get; set; }
        //
        // Summary:
        //     El dato representa para ese metadato si no admite repetidos solo puede ser 1 y
        //     en caso de admitir repetidos cual es el número del registro que se está dando
        public long Ocurrencia { get; set; }
        //
        // Summary:
        //     Dato real en sí correspondiente al metadato
        public string Valor { get; set; }
        //
        // Summary:
        //     Id al archivo correspondiente al mensaje
        public long? IdArchivo { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     MensajeGeneradoValor.ArchivoMsg
        public virtual ArchivoMsg ArchivoMsg { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     MensajeGeneradoValor.MensajeGenerado
        public virtual MensajeGenerado MensajeGenerado { get; set; }
    }
}
