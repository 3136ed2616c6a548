-- Esquema SQLite de la base de SevenAuthEntities (tablas, claves y claves foraneas).
CREATE TABLE [ACCION_ENTIDAD] (
  [IdAccionEntidad] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Accion] nvarchar(50),
  [Descripcion] nvarchar(256),
  [IdEntidad] integer NOT NULL,
  [IndiceAccion] int NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdEntidad]) REFERENCES [ENTIDAD] ([IdEntidad])
);
CREATE TABLE [ACCION_ENTIDAD_ROL_EMPRESA] (
  [IdAccionEntidadRolEmpresa] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdRolEmpresa] integer NOT NULL,
  [IdAccionEntidad] integer NOT NULL,
  [CriterioAuthPositivo] bit,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdAccionEntidad]) REFERENCES [ACCION_ENTIDAD] ([IdAccionEntidad]),
  FOREIGN KEY ([IdRolEmpresa]) REFERENCES [ROL_EMPRESA] ([IdRolEmpresa])
);
CREATE TABLE [ACCION_ENTIDAD_ROL_EMPRESA_DATO] (
  [IdAccionEntidadRolEmpresa] integer NOT NULL,
  [Valor] nvarchar(128) NOT NULL,
  [CriterioAuthPositivo] bit NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdAccionEntidadRolEmpresa], [Valor]),
  FOREIGN KEY ([IdAccionEntidadRolEmpresa]) REFERENCES [ACCION_ENTIDAD_ROL_EMPRESA] ([IdAccionEntidadRolEmpresa])
);
CREATE TABLE [ACCION_SISTEMA] (
  [IdAccionSistema] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Concepto] nvarchar(50),
  [EntidadBase] nvarchar(50),
  [AccionValidacion] integer,
  [Descripcion] nvarchar(256),
  [ControladorPsig] nvarchar(50),
  [AccionPsig] nvarchar(50),
  [AccionLinea] bit NOT NULL,
  [AccionMarca] bit NOT NULL,
  [AccionGeneral] bit NOT NULL,
  [FuncionesEjecutarJson] nvarchar,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [AccionToolBar] bit NOT NULL,
  [AccionMenu] bit NOT NULL
);
CREATE TABLE [ACCIONES_JS] (
  [Funcion] nvarchar(50) NOT NULL,
  [Javascript] nvarchar,
  PRIMARY KEY ([Funcion])
);
CREATE TABLE [ACCIONES_LOG] (
  [IdAccionesLog] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdProceso] nvarchar(60),
  [EntidadBase] nvarchar(50),
  [StringPK] nvarchar(256),
  [Fecha] datetime NOT NULL,
  [TipoSubproceso] nvarchar(60),
  [Subproceso] nvarchar(512),
  [TipoMensaje] nvarchar(60),
  [CodigoMensaje] nvarchar(30),
  [ParametrosCodigoMensaje] nvarchar(512),
  [MensajeIdiomaUsuario] nvarchar,
  [MensajeInterno] nvarchar
);
CREATE TABLE [ACCIONES_LOG_USUARIO] (
  [IdAccionesLogUsuario] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdProceso] nvarchar(60),
  [UsuarioPsig7] integer NOT NULL,
  [Fecha] datetime NOT NULL,
  [IP] nvarchar(50),
  [NombreMaquina] nvarchar(50),
  [ControladorAccion] nvarchar(120),
  [Concepto] nvarchar(50),
  [Accion] nvarchar(50),
  [TipoOrigenEjecucion] nvarchar(120),
  [OrigenEjecucion] nvarchar,
  [IdEmpresa] integer NOT NULL,
  [TerminalPSIG] nvarchar(10),
  [IdSesion] integer NOT NULL,
  [EstadoProceso] int NOT NULL,
  [ResultadoProceso] int NOT NULL
);
CREATE TABLE [ACTUALIZADOR] (
  [IdActualizador] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Descripcion] nvarchar(256),
  [NombreClase] nvarchar(50),
  [Concurrencia] bit NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [TablaMarca] nvarchar(30)
);
CREATE TABLE [ACTUALIZADOR_X_EMPRESA] (
  [IdActualizadorXEmpresa] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [IdActualizador] integer NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [Seteado] bit NOT NULL,
  FOREIGN KEY ([IdActualizador]) REFERENCES [ACTUALIZADOR] ([IdActualizador]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [ARCHIVO] (
  [IdArchivo] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Nombre] nvarchar(50),
  [ContentType] nvarchar(50),
  [Valor] blob
);
CREATE TABLE [ARCHIVO_MSG] (
  [IdArchivo] integer NOT NULL,
  [Nombre] nvarchar(50),
  [ContentType] nvarchar(50),
  [Valor] blob,
  PRIMARY KEY ([IdArchivo])
);
CREATE TABLE [ATRIBUTOS_CONEXION] (
  [IdAtributoConexion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Nombre] nvarchar(50),
  [Encriptado] bit NOT NULL,
  [Tipo] int NOT NULL
);
CREATE TABLE [CANAL] (
  [IdCanal] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Codigo] nvarchar(50),
  [Descripcion] nvarchar(200),
  [Implementacion] nvarchar(500),
  [VersionFila] integer NOT NULL DEFAULT 0
);
CREATE TABLE [CANAL_EMPRESA] (
  [IdCanal] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  PRIMARY KEY ([IdCanal], [IdEmpresa]),
  FOREIGN KEY ([IdCanal]) REFERENCES [CANAL] ([IdCanal]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [CANAL_METADATA] (
  [IdCanalMetadata] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdCanal] integer NOT NULL,
  [Codigo] nvarchar(50),
  [Texto] nvarchar(100),
  [Formato] nvarchar(100),
  [Tipo] nvarchar(20),
  [MinOccurs] int,
  [MaxOccurs] int,
  [MetadataType] int NOT NULL,
  [Largo] int,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [Encriptado] bit NOT NULL,
  FOREIGN KEY ([IdCanal]) REFERENCES [CANAL] ([IdCanal])
);
CREATE TABLE [CANAL_METADATA_HISTORIAL] (
  [IdCanalMetadata] integer NOT NULL,
  [Fecha] datetime NOT NULL,
  [Ocurrencia] integer NOT NULL,
  [Valor] nvarchar,
  [IdArchivo] integer,
  PRIMARY KEY ([IdCanalMetadata], [Fecha], [Ocurrencia]),
  FOREIGN KEY ([IdArchivo]) REFERENCES [ARCHIVO_MSG] ([IdArchivo]),
  FOREIGN KEY ([IdCanalMetadata]) REFERENCES [CANAL_METADATA] ([IdCanalMetadata])
);
CREATE TABLE [CANAL_METADATA_VALOR] (
  [IdCanalMetadata] integer NOT NULL,
  [Ocurrencia] integer NOT NULL,
  [Valor] nvarchar,
  [IdArchivo] integer,
  PRIMARY KEY ([IdCanalMetadata], [Ocurrencia]),
  FOREIGN KEY ([IdArchivo]) REFERENCES [ARCHIVO_MSG] ([IdArchivo]),
  FOREIGN KEY ([IdCanalMetadata]) REFERENCES [CANAL_METADATA] ([IdCanalMetadata])
);
CREATE TABLE [CONDICION] (
  [IdCondicion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Codigo] nvarchar(50),
  [Descripcion] nvarchar(256),
  [EntidadBase] nvarchar(50),
  [StringCondicion] nvarchar
);
CREATE TABLE [CONEXION] (
  [Proveedor] nvarchar(50),
  [ConexionString] nvarchar NOT NULL,
  [FullClassNameProvider] nvarchar(250),
  [AssemblyLockMotorBD] nvarchar(250),
  PRIMARY KEY ([ConexionString])
);
CREATE TABLE [CONFIGURACION_USUARIO] (
  [Parametro] nvarchar(50) NOT NULL,
  [IdUsuario] integer NOT NULL,
  [VigenciaDesde] datetime NOT NULL,
  [ValorParametro] nvarchar(500),
  PRIMARY KEY ([Parametro], [IdUsuario], [VigenciaDesde]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [DEFSCOM] (
  [IdDefscom] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdAccionSistema] integer NOT NULL,
  [Codigo] nvarchar(50),
  [Descripcion] nvarchar(256),
  [EntidadBase] nvarchar(50),
  [AccionLinea] int,
  [AccionMarca] int,
  [AccionGeneral] int,
  [AccionPorDefecto] bit,
  [IconoEnLinea] int,
  [AccionToolBar] int,
  FOREIGN KEY ([IdAccionSistema]) REFERENCES [ACCION_SISTEMA] ([IdAccionSistema])
);
CREATE TABLE [EMPRESA] (
  [IdEmpresa] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Descripcion] nvarchar(256),
  [Cultura] nvarchar(10),
  [Proveedor] nvarchar(50),
  [CriterioAnteAusencia] bit,
  [CriterioAnteContradiccion] bit,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [TrabajaBD] bit NOT NULL,
  [DirectorioPsig] nvarchar(200),
  [DuracionPassword] int,
  [OrigenODBC] nvarchar(50),
  [TrabajaEnSeven] bit NOT NULL,
  [NombreBiblioteca] nvarchar(150),
  [UltimaAccion] datetime,
  [NombreContexto] nvarchar(250),
  [UNCPsig] nvarchar(200),
  [IdInstalacion] integer NOT NULL,
  [ConexionString] nvarchar,
  FOREIGN KEY ([ConexionString]) REFERENCES [CONEXION] ([ConexionString]),
  FOREIGN KEY ([IdInstalacion]) REFERENCES [INSTALACION] ([IdInstalacion])
);
CREATE TABLE [EMPRESA_ACTUALIZADOR] (
  [IdEmpresaActualizador] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdActualizadorXEmpresa] integer NOT NULL,
  [EstadoLogico] bit NOT NULL,
  [FechaHoraEstado] datetime NOT NULL,
  [NotificacionCambioEstado] bit NOT NULL,
  [IdServidoresActualizadores] integer NOT NULL,
  [Mensaje] nvarchar(512),
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdActualizadorXEmpresa]) REFERENCES [ACTUALIZADOR_X_EMPRESA] ([IdActualizadorXEmpresa]),
  FOREIGN KEY ([IdServidoresActualizadores]) REFERENCES [SERVIDORES_ACTUALIZADORES] ([IdServidoresActualizadores])
);
CREATE TABLE [EMPRESA_ATRIBUTOS_CONEXION] (
  [IdEmpresa] integer NOT NULL,
  [IdAtributoConexion] integer NOT NULL,
  [Valor] nvarchar(150),
  PRIMARY KEY ([IdEmpresa], [IdAtributoConexion]),
  FOREIGN KEY ([IdAtributoConexion]) REFERENCES [ATRIBUTOS_CONEXION] ([IdAtributoConexion]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [EMPRESA_USUARIO] (
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [CriterioAnteAusencia] bit,
  [CriterioAnteContradiccion] bit,
  [ComAutoExec] nvarchar(50),
  [EmpresaPrincipal] bit NOT NULL,
  [URLInicial] nvarchar,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdUsuario], [IdEmpresa]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [ENTIDAD] (
  [IdEntidad] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Codigo] nvarchar(50),
  [Descripcion] nvarchar(256),
  [Rutina] nvarchar(256),
  [VersionFila] integer NOT NULL DEFAULT 0,
  [Consulta] nvarchar,
  [ConsultaRelativity] nvarchar
);
CREATE TABLE [ENTIDAD_PSIG] (
  [IdEntidadPsig] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Entidad] nvarchar(50),
  [Tabla] nvarchar(50),
  [EntidadDinamica] bit NOT NULL
);
CREATE TABLE [ICONOS] (
  [IdIcono] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [Funcionalidad] nvarchar(256),
  [Tipo] nvarchar(12),
  [Descripcion] nvarchar(256),
  [Dato] blob,
  [LargoArchivo] integer
);
CREATE TABLE [INSTALACION] (
  [IdInstalacion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Descripcion] nvarchar(256),
  [IdEmpresaGenerica] integer NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  [InstalacionEnSeven] bit NOT NULL,
  [EncriptadoPM] nvarchar
);
CREATE TABLE [INSTALACION_USUARIO] (
  [IdInstalacion] integer NOT NULL,
  [IdUsuario] integer NOT NULL,
  PRIMARY KEY ([IdInstalacion], [IdUsuario]),
  FOREIGN KEY ([IdInstalacion]) REFERENCES [INSTALACION] ([IdInstalacion]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [LOG_ENTIDAD] (
  [IdLogEntidad] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Entidad] nvarchar(50),
  [Fecha] datetime NOT NULL,
  [IdAccionesLogUsuario] integer NOT NULL,
  [IdAccionesLog] integer NOT NULL,
  [Tipo] nvarchar(50),
  [PKEntidad] nvarchar(256),
  [Campo] nvarchar,
  FOREIGN KEY ([IdAccionesLog]) REFERENCES [ACCIONES_LOG] ([IdAccionesLog]),
  FOREIGN KEY ([IdAccionesLogUsuario]) REFERENCES [ACCIONES_LOG_USUARIO] ([IdAccionesLogUsuario])
);
CREATE TABLE [MENSAJE_GENERADO] (
  [IdMensajeGenerado] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdCanal] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [IdReferenciaCliente] integer,
  [FechaHoraGenerados] datetime NOT NULL,
  [FechaHoraEnviados] datetime,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdCanal], [IdEmpresa]) REFERENCES [CANAL_EMPRESA] ([IdCanal], [IdEmpresa])
);
CREATE TABLE [MENSAJE_GENERADO_COLA] (
  [IdMensajeGenerado] integer NOT NULL,
  PRIMARY KEY ([IdMensajeGenerado]),
  FOREIGN KEY ([IdMensajeGenerado]) REFERENCES [MENSAJE_GENERADO] ([IdMensajeGenerado])
);
CREATE TABLE [MENSAJE_GENERADO_PSIG] (
  [IdMensajeGeneradoPsig] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [IdUsuario] integer NOT NULL,
  [TipoDeMensaje] nvarchar(50),
  [TextoMensaje] nvarchar,
  [FechaHora] datetime NOT NULL,
  [PuestoDeTrabajo] nvarchar(50),
  [Origen] nvarchar(150),
  [CodigoComplementarioPrincipal] nvarchar(50),
  [CodigoComplementarioSecundario] nvarchar(50),
  [DatosEspecificos] nvarchar,
  [IdProceso] nvarchar(60),
  [IdSesion] integer,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [MENSAJE_GENERADO_PSIG_COLA] (
  [IdMensajeGeneradoPsig] integer NOT NULL,
  PRIMARY KEY ([IdMensajeGeneradoPsig]),
  FOREIGN KEY ([IdMensajeGeneradoPsig]) REFERENCES [MENSAJE_GENERADO_PSIG] ([IdMensajeGeneradoPsig])
);
CREATE TABLE [MENSAJE_GENERADO_VALOR] (
  [IdMensajeGenerado] integer NOT NULL,
  [IdCanalMetadata] integer NOT NULL,
  [Ocurrencia] integer NOT NULL,
  [Valor] nvarchar,
  [IdArchivo] integer,
  PRIMARY KEY ([IdMensajeGenerado], [IdCanalMetadata], [Ocurrencia]),
  FOREIGN KEY ([IdArchivo]) REFERENCES [ARCHIVO_MSG] ([IdArchivo]),
  FOREIGN KEY ([IdMensajeGenerado]) REFERENCES [MENSAJE_GENERADO] ([IdMensajeGenerado])
);
CREATE TABLE [MENU] (
  [IdMenu] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Codigo] nvarchar(8),
  [Descripcion] nvarchar(80),
  [IdEmpresa] integer NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [PSIG_MENU_USUARIO] (
  [TipoMenu] nvarchar(50),
  [IdEmpresa] integer NOT NULL,
  [Usuario] integer NOT NULL,
  [IdMenu] integer NOT NULL,
  [IdMenuPadre] integer,
  [Orden] integer NOT NULL,
  [Data] nvarchar,
  [Descripcion] nvarchar(100),
  [PalabrasClaves] nvarchar(100),
  [IdAccionSistema] integer,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdEmpresa], [Usuario], [IdMenu])
);
CREATE TABLE [PSIG_RECURSOS] (
  [IdPSIGRecurso] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [Recurso] nvarchar(256),
  [Tipo] nvarchar(12),
  [Descripcion] nvarchar(256),
  [Dato] blob,
  [LargoArchivo] integer
);
CREATE TABLE [PADNOM] (
  [IdPadnom] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Codigo] nvarchar(8),
  [IdEmpresa] integer NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [PARAMETRO_GLOBAL] (
  [IdParametroGlobal] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Nombre] nvarchar(50),
  [Descripcion] nvarchar(256),
  [Clasificacion] nvarchar(50),
  [VersionFila] integer NOT NULL DEFAULT 0,
  [TipoDeDato] nvarchar(50)
);
CREATE TABLE [PARAMETRO_GLOBAL_EMPRESA_USUARIO] (
  [TipoDeDato] nvarchar,
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [IdParametroGlobal] integer NOT NULL,
  [IdTerminal] integer NOT NULL,
  [Valor] nvarchar,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdParametroGlobal], [IdEmpresa], [IdUsuario], [IdTerminal]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa]),
  FOREIGN KEY ([IdParametroGlobal]) REFERENCES [PARAMETRO_GLOBAL] ([IdParametroGlobal]),
  FOREIGN KEY ([IdTerminal]) REFERENCES [TERMINAL] ([IdTerminal]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [PARAMETRO_GLOBAL_SESION_EMPRESA] (
  [IdSesion] integer NOT NULL,
  [IdParametroGlobal] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [Valor] nvarchar(256),
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdSesion], [IdParametroGlobal], [IdEmpresa])
);
CREATE TABLE [PERMISO_ACCION_SISTEMA_EXPLOTADO] (
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [IdAccionSistema] integer NOT NULL,
  [ControladorPsig] nvarchar(50),
  [AccionPsig] nvarchar(50),
  [CriterioAuthAccionSistema] bit NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdUsuario], [IdEmpresa], [IdAccionSistema])
);
CREATE TABLE [PERMISO_ACCION_SISTEMA_LOG] (
  [IdPermisoAccionSistemaLog] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [IdAccionSistema] integer NOT NULL,
  [ControladorPsig] nvarchar(50),
  [AccionPsig] nvarchar(50),
  [CriterioAuthAccionSistema] bit NOT NULL,
  [AccionLog] int NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0
);
CREATE TABLE [PERMISO_DATO_EXPLOTADO] (
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [EntidadCodigo] nvarchar(50) NOT NULL,
  [Accion] nvarchar(50) NOT NULL,
  [Valor] nvarchar(128) NOT NULL,
  [IndiceAccion] int NOT NULL,
  [CriterioAuthPositivo] bit NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdUsuario], [IdEmpresa], [EntidadCodigo], [Accion], [Valor])
);
CREATE TABLE [PERMISO_DATO_LOG] (
  [IdPermisoDatoLog] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdUsuario] integer NOT NULL,
  [IdEmpresa] integer NOT NULL,
  [EntidadCodigo] nvarchar(50),
  [Accion] nvarchar(50),
  [Valor] nvarchar(128),
  [IndiceAccion] int NOT NULL,
  [CriterioAuthPositivo] bit NOT NULL,
  [AccionLog] int NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0
);
CREATE TABLE [ROL_EMPRESA] (
  [IdRolEmpresa] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [NombreRol] nvarchar(50),
  [DescripcionRol] nvarchar(256),
  [IdRolGenerico] integer,
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [ROL_EMPRESA_ACCION_SISTEMA] (
  [IdRolEmpresa] integer NOT NULL,
  [IdAccionSistema] integer NOT NULL,
  [CriterioAuthAccionSistema] bit NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdRolEmpresa], [IdAccionSistema]),
  FOREIGN KEY ([IdAccionSistema]) REFERENCES [ACCION_SISTEMA] ([IdAccionSistema]),
  FOREIGN KEY ([IdRolEmpresa]) REFERENCES [ROL_EMPRESA] ([IdRolEmpresa])
);
CREATE TABLE [ROL_EMPRESA_USUARIO] (
  [IdRolEmpresa] integer NOT NULL,
  [IdUsuario] integer NOT NULL,
  [EsBase] bit NOT NULL,
  [MotivoCreate] nvarchar(256),
  [VersionFila] integer NOT NULL DEFAULT 0,
  PRIMARY KEY ([IdRolEmpresa], [IdUsuario]),
  FOREIGN KEY ([IdRolEmpresa]) REFERENCES [ROL_EMPRESA] ([IdRolEmpresa]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [SEMAFORO] (
  [Codigo] nvarchar(100) NOT NULL,
  [IdEmpresa] integer,
  [IdUsuario] integer,
  [Fecha] datetime,
  PRIMARY KEY ([Codigo]),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [SERVIDORES_ACTUALIZADORES] (
  [IdServidoresActualizadores] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IP] nvarchar(50),
  [NombreMaquina] nvarchar(50),
  [EstadoFisico] bit NOT NULL,
  [FechaHoraIteracion] datetime NOT NULL,
  [FechaHoraEstadoFisico] datetime NOT NULL,
  [TiempoIteracion] integer NOT NULL,
  [Verbosidad] integer NOT NULL,
  [VersionFila] integer NOT NULL DEFAULT 0
);
CREATE TABLE [SESION] (
  [IdSesion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdUsuario] integer NOT NULL,
  [IpPublica] nvarchar(50),
  [FechaLogueo] datetime NOT NULL,
  [TerminalPsig] nvarchar(50),
  [UltimaAccion] datetime NOT NULL,
  [TipoAcceso] nvarchar(50),
  [InformacionTipoAcceso] nvarchar(50),
  [SistemaOperarivo] nvarchar(50),
  [UserAgentJSON] nvarchar,
  [Email] nvarchar(256),
  [IdEmpresa] integer NOT NULL,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa]),
  FOREIGN KEY ([IdUsuario]) REFERENCES [USUARIO] ([IdUsuario])
);
CREATE TABLE [SESION_HISTORICA] (
  [IdSesionHistorica] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdSesion] integer NOT NULL,
  [IdUsuario] integer NOT NULL,
  [IpPublica] nvarchar(50),
  [FechaLogueo] datetime NOT NULL,
  [TerminalPsig] nvarchar(50),
  [UltimaAccion] datetime NOT NULL,
  [TipoAcceso] nvarchar(50),
  [InformacionTipoAcceso] nvarchar(50),
  [SistemaOperarivo] nvarchar(50),
  [UserAgentJSON] nvarchar,
  [Email] nvarchar(256),
  [IdEmpresa] integer NOT NULL
);
CREATE TABLE [TERMINAL] (
  [IdTerminal] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [Nombre] nvarchar(50),
  [Descripcion] nvarchar(256),
  [VersionFila] integer NOT NULL DEFAULT 0,
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa])
);
CREATE TABLE [TIPO_MENSAJE] (
  [IdTipoMensaje] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [TipoDeMensaje] nvarchar(50),
  [Descripcion] nvarchar(256)
);
CREATE TABLE [TIPO_MENSAJE_CANAL] (
  [IdTipoMensajeCanal] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdEmpresa] integer NOT NULL,
  [IdTipoMensaje] integer NOT NULL,
  [CanalCod] nvarchar(50),
  [Implementacion] nvarchar(200),
  FOREIGN KEY ([IdEmpresa]) REFERENCES [EMPRESA] ([IdEmpresa]),
  FOREIGN KEY ([IdTipoMensaje]) REFERENCES [TIPO_MENSAJE] ([IdTipoMensaje])
);
CREATE TABLE [TIPO_MENSAJE_CANAL_CONDICION] (
  [IdTipoMensajeCanalCondicion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdTipoMensajeCanal] integer NOT NULL,
  [IdCondicion] integer NOT NULL,
  FOREIGN KEY ([IdCondicion]) REFERENCES [CONDICION] ([IdCondicion]),
  FOREIGN KEY ([IdTipoMensajeCanal]) REFERENCES [TIPO_MENSAJE_CANAL] ([IdTipoMensajeCanal])
);
CREATE TABLE [TIPO_MENSAJE_CANAL_CONDICION_VALOR] (
  [IdTipoMensajeCanalCondicionValor] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [IdTipoMensajeCanalCondicion] integer NOT NULL,
  [Variable] nvarchar(50),
  [Valor] nvarchar,
  FOREIGN KEY ([IdTipoMensajeCanalCondicion]) REFERENCES [TIPO_MENSAJE_CANAL_CONDICION] ([IdTipoMensajeCanalCondicion])
);
CREATE TABLE [TIPO_VISTA] (
  [IdTipoVista] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Nombre] nvarchar(80),
  [Codigo] nvarchar(80),
  [Descripcion] nvarchar(300)
);
CREATE TABLE [TRADUCCION] (
  [IdTraduccion] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Cultura] nvarchar(30),
  [Codigo] nvarchar(30),
  [TipoTraduccion] int,
  [Descripcion] nvarchar(500)
);
CREATE TABLE [USUARIO] (
  [IdUsuario] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Email] nvarchar(256),
  [Password] nvarchar,
  [Nombre] nvarchar(50),
  [Apellido] nvarchar(50),
  [UsuarioPsig] nvarchar(50),
  [EstadoRegistracion] int NOT NULL,
  [Rol] int NOT NULL,
  [FechaRegistro] datetime NOT NULL,
  [Hash] nvarchar,
  [Cultura] nvarchar(10),
  [VersionFila] integer NOT NULL DEFAULT 0,
  [Tema] nvarchar(50),
  [FechaPassword] datetime NOT NULL,
  [IntentosLoginRealizados] int NOT NULL,
  [FechaUltimoIntento] datetime
);
CREATE TABLE [USUARIOS_ELIMINADOS] (
  [IdUsuario] integer NOT NULL,
  [Email] nvarchar(256),
  [Password] nvarchar,
  [Nombre] nvarchar(50),
  [Apellido] nvarchar(50),
  [UsuarioPsig] nvarchar(50),
  [EstadoRegistracion] int NOT NULL,
  [Rol] int NOT NULL,
  [FechaRegistro] datetime NOT NULL,
  [Hash] nvarchar,
  [Cultura] nvarchar(10),
  [VersionFila] integer NOT NULL DEFAULT 0,
  [Tema] nvarchar(50),
  [FechaPassword] datetime NOT NULL,
  [IntentosLoginRealizados] int NOT NULL,
  [FechaUltimoIntento] datetime,
  PRIMARY KEY ([IdUsuario])
);
