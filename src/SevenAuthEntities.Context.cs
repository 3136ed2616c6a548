/*
 * An Entity Framework 6 context that callers can only get through the static factory, which builds
 * one instance per call around a given connection string. Each DbSet property exposes one entity
 * set for querying and change tracking. The model is expected to come from mapping metadata
 * carried by the connection rather than from these classes, because building it from code throws.
 * Each returned context belongs to its caller, who should dispose it when done.
 */
namespace DorteDor{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class SevenAuthEntities : DbContext
    {        
        /// <summary>
        /// Each call returns a new context, and nothing is cached or shared, so two calls give two
        /// change trackers that do not see each other's unsaved edits. The argument goes straight
        /// to the base DbContext constructor, which accepts either a full connection string or a
        /// name=... reference to one in configuration.
        /// </summary>
        public static SevenAuthEntities GetSevenAuthEntities(string pConnectionString)
        {
            return new SevenAuthEntities(pConnectionString);
        }

        /// <summary>
        /// Private, so code outside the class can reach it only through the factory.
        /// </summary>
        private SevenAuthEntities(string connectionString) : base(connectionString)
        {
        }
    
       /// <summary>
       /// EF calls this only when it must build the model from code, which happens when the
       /// connection string carries no model metadata. Throwing here turns that misconfiguration
       /// into an immediate error instead of an inferred model that may not match the database.
       /// </summary>
       protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext fills in every DbSet property that has a public setter when the context is
        /// constructed, so these are ready without assignment. Being virtual lets test doubles or
        /// proxies replace them. Queries run only when enumerated, and Add or Remove take effect
        /// only on SaveChanges.
        /// </summary>
        public virtual DbSet<AccionEntidad> AccionEntidad { get; set; }
        public virtual DbSet<AccionEntidadRolEmpresa> AccionEntidadRolEmpresa { get; set; }
        public virtual DbSet<AccionEntidadRolEmpresaDato> AccionEntidadRolEmpresaDato { get; set; }
        public virtual DbSet<AccionSistema> AccionSistema { get; set; }
        public virtual DbSet<AccionesJs> AccionesJs { get; set; }
        public virtual DbSet<AccionesLog> AccionesLog { get; set; }
        public virtual DbSet<AccionesLogUsuario> AccionesLogUsuario { get; set; }
        public virtual DbSet<Actualizador> Actualizador { get; set; }
        public virtual DbSet<ActualizadorXEmpresa> ActualizadorXEmpresa { get; set; }
        public virtual DbSet<Archivo> Archivo { get; set; }
        public virtual DbSet<ArchivoMsg> ArchivoMsg { get; set; }
        public virtual DbSet<AtributosConexion> AtributosConexion { get; set; }
        public virtual DbSet<Canal> Canal { get; set; }
        public virtual DbSet<CanalEmpresa> CanalEmpresa { get; set; }
        public virtual DbSet<CanalMetadata> CanalMetadata { get; set; }
        public virtual DbSet<CanalMetadataHistorial> CanalMetadataHistorial { get; set; }
        public virtual DbSet<CanalMetadataValor> CanalMetadataValor { get; set; }
        public virtual DbSet<Condicion> Condicion { get; set; }
        public virtual DbSet<Conexion> Conexion { get; set; }
        public virtual DbSet<ConfiguracionUsuario> ConfiguracionUsuario { get; set; }
        public virtual DbSet<Defscom> Defscom { get; set; }
        public virtual DbSet<Empresa> Empresa { get; set; }
        public virtual DbSet<EmpresaActualizador> EmpresaActualizador { get; set; }
        public virtual DbSet<EmpresaAtributosConexion> EmpresaAtributosConexion { get; set; }
        public virtual DbSet<EmpresaUsuario> EmpresaUsuario { get; set; }
        public virtual DbSet<Entidad> Entidad { get; set; }
        public virtual DbSet<EntidadPsig> EntidadPsig { get; set; }
        public virtual DbSet<Iconos> Iconos { get; set; }
        public virtual DbSet<Instalacion> Instalacion { get; set; }
        public virtual DbSet<InstalacionUsuario> InstalacionUsuario { get; set; }
        public virtual DbSet<LogEntidad> LogEntidad { get; set; }
        public virtual DbSet<MensajeGenerado> MensajeGenerado { get; set; }
        public virtual DbSet<MensajeGeneradoCola> MensajeGeneradoCola { get; set; }
        public virtual DbSet<MensajeGeneradoPsig> MensajeGeneradoPsig { get; set; }
        public virtual DbSet<MensajeGeneradoPsigCola> MensajeGeneradoPsigCola { get; set; }
        public virtual DbSet<MensajeGeneradoValor> MensajeGeneradoValor { get; set; }
        public virtual DbSet<Menu> Menu { get; set; }
        public virtual DbSet<PSIGMenuUsuario> PSIGMenuUsuario { get; set; }
        public virtual DbSet<PSIGRecursos> PSIGRecursos { get; set; }
        public virtual DbSet<Padnom> Padnom { get; set; }
        public virtual DbSet<ParametroGlobal> ParametroGlobal { get; set; }
        public virtual DbSet<ParametroGlobalEmpresaUsuario> ParametroGlobalEmpresaUsuario { get; set; }
        public virtual DbSet<ParametroGlobalSesionEmpresa> ParametroGlobalSesionEmpresa { get; set; }
        public virtual DbSet<PermisoAccionSistemaExplotado> PermisoAccionSistemaExplotado { get; set; }
        public virtual DbSet<PermisoAccionSistemaLog> PermisoAccionSistemaLog { get; set; }
        public virtual DbSet<PermisoDatoExplotado> PermisoDatoExplotado { get; set; }
        public virtual DbSet<PermisoDatoLog> PermisoDatoLog { get; set; }
        public virtual DbSet<RolEmpresa> RolEmpresa { get; set; }
        public virtual DbSet<RolEmpresaAccionSistema> RolEmpresaAccionSistema { get; set; }
        public virtual DbSet<RolEmpresaUsuario> RolEmpresaUsuario { get; set; }
        public virtual DbSet<Semaforo> Semaforo { get; set; }
        public virtual DbSet<ServidoresActualizadores> ServidoresActualizadores { get; set; }
        public virtual DbSet<Sesion> Sesion { get; set; }
        public virtual DbSet<SesionHistorica> SesionHistorica { get; set; }
        public virtual DbSet<Terminal> Terminal { get; set; }
        public virtual DbSet<TipoMensaje> TipoMensaje { get; set; }
        public virtual DbSet<TipoMensajeCanal> TipoMensajeCanal { get; set; }
        public virtual DbSet<TipoMensajeCanalCondicion> TipoMensajeCanalCondicion { get; set; }
        public virtual DbSet<TipoMensajeCanalCondicionValor> TipoMensajeCanalCondicionValor { get; set; }
        public virtual DbSet<TipoVista> TipoVista { get; set; }
        public virtual DbSet<Traduccion> Traduccion { get; set; }
        /// <summary>
        /// Usuario and UsuariosEliminados are separate sets, so rows in one are not visible through
        /// the other.
        /// </summary>
        public virtual DbSet<Usuario> Usuario { get; set; }
        public virtual DbSet<UsuariosEliminados> UsuariosEliminados { get; set; }
    }
}
