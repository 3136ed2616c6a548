namespace DorteDor
{
    /// <Summary>
    /// Tabla que almacena mensajes a procesar
    /// </Summary>
    public class MensajeGeneradoCola
    {
        //
        // Summary:
        //     Identificador unico de la publicación en la cola para cada mensaje que ingresa
        //     en cada instalación. PK
        public long IdMensajeGenerado { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     MensajeGenerado.MensajeGeneradoCola
        public virtual MensajeGenerado MensajeGenerado { get; set; }
    }
}
