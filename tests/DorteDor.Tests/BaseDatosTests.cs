/*
 * Runs reads and writes through SevenAuthEntities on a temporary database that BaseDatos creates
 * from the schema script. Every test writes through one context and checks through a fresh one, so
 * the values come from the database and not from the first context's tracked objects. The tests
 * are marked FactBaseDatos, so they are skipped on processes that are not x64. Helpers build small
 * entity graphs that EF inserts in a single SaveChanges, with generated keys filled in afterwards.
 */
using System;
using System.Collections;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// Lectura y escritura por SevenAuthEntities sobre una base creada con el script del esquema.
    /// </summary>
    public class BaseDatosTests
    {
        /// <summary>
        /// A fixed timestamp, so values written and read back can be compared for equality.
        /// </summary>
        private static readonly DateTime Fecha = new DateTime(2026, 1, 2, 3, 4, 5);

        private static Empresa CrearEmpresa()
        {
            // The installation is created inside the company, so one insert covers both.
            return new Empresa
            {
                Descripcion = "Central", DirectorioPsig = "/psig", UNCPsig = "//srv/psig",
                Instalacion = new Instalacion("Principal") { EncriptadoPM = "pm" }
            };
        }

        private static Usuario CrearUsuario()
        {
            // Returns a new instance on each call, so each call inserts its own user row.
            return new Usuario("ana@ejemplo.com", "clave", "Ana", "Gil", "es-AR", Fecha, Fecha, 1, 0, "ana");
        }

        /// <summary>
        /// Una empresa con un actualizador por estado logico dado, todos en un servidor en linea.
        /// </summary>
        private static Empresa CrearEmpresaConActualizadores(params bool[] estados)
        {
            // All updaters share one online server. So the read side finds a single server row,
            // and the healthy count depends only on the logical states passed in.
            var empresa = CrearEmpresa();
            var servidor = new ServidoresActualizadores { IP = "127.0.0.1", NombreMaquina = "srv", EstadoFisico = true };
            foreach (bool estado in estados)
            {
                // Empresa is set on the assignment as well as through the collection, so the graph
                // is linked from both sides.
                var asignado = new ActualizadorXEmpresa { Empresa = empresa, Actualizador = new Actualizador("Precios", "Actualizador.Precios", false) };
                asignado.EmpresaActualizador.Add(new EmpresaActualizador { EstadoLogico = estado, FechaHoraEstado = Fecha, ServidoresActualizadores = servidor });
                empresa.ActualizadorXEmpresa.Add(asignado);
            }
            return empresa;
        }

        [FactBaseDatos]
        public void CadaConjuntoGuardaYLeeUnaFila()
        {
            using (var baseDatos = new BaseDatos())
            {
                using (var contexto = baseDatos.Abrir())
                {
                    // One running updater gives exactly one row each in the updater, assignment,
                    // company-updater and server sets.
                    var empresa = CrearEmpresaConActualizadores(true);
                    empresa.Conexion = new Conexion { ConexionString = "data source=empresa.db", Proveedor = "SQLite" };
                    var usuario = CrearUsuario();
                    var terminal = new Terminal { Nombre = "T1", Empresa = empresa };
                    var rol = new RolEmpresa { NombreRol = "Admin", Empresa = empresa };
                    var accion = new AccionEntidad { Accion = "Ver", Entidad = new Entidad { Codigo = "CLIENTE" } };
                    var accionRol = new AccionEntidadRolEmpresa { RolEmpresa = rol, AccionEntidad = accion };
                    var accionSistema = new AccionSistema { Concepto = "Empresas", ControladorPsig = "Empresa", AccionPsig = "Index" };
                    var parametro = new ParametroGlobal { Nombre = "Moneda", Clasificacion = "General" };
                    var canal = new Canal { Codigo = "MAIL", Implementacion = "Canales.Mail" };
                    var canalEmpresa = new CanalEmpresa { Canal = canal, Empresa = empresa };
                    var metadato = new CanalMetadata { Canal = canal, Codigo = "Asunto" };
                    // The same archivo and metadato instances are used by several rows below. EF
                    // inserts each of them once, which keeps those sets at one row.
                    var archivo = new ArchivoMsg { Nombre = "a.txt", Valor = new byte[] { 1, 2 } };
                    var mensaje = new MensajeGenerado { CanalEmpresa = canalEmpresa, FechaHoraGenerados = Fecha };
                    var mensajePsig = new MensajeGeneradoPsig { Empresa = empresa, IdUsuario = 1, TipoDeMensaje = "Alerta", FechaHora = Fecha };
                    var tipoCanal = new TipoMensajeCanal { Empresa = empresa, TipoMensaje = new TipoMensaje { TipoDeMensaje = "Alerta" }, CanalCod = "MAIL", Implementacion = "Canales.Mail" };
                    var condicion = new TipoMensajeCanalCondicion { TipoMensajeCanal = tipoCanal, Condicion = new Condicion { Codigo = "SIEMPRE" } };

                    contexto.Empresa.Add(empresa);
                    contexto.Terminal.Add(terminal);
                    contexto.AccionEntidadRolEmpresaDato.Add(new AccionEntidadRolEmpresaDato { AccionEntidadRolEmpresa = accionRol, Valor = "7" });
                    contexto.Defscom.Add(new Defscom { AccionSistema = accionSistema, Codigo = "D1" });
                    contexto.RolEmpresaAccionSistema.Add(new RolEmpresaAccionSistema { RolEmpresa = rol, AccionSistema = accionSistema });
                    contexto.RolEmpresaUsuario.Add(new RolEmpresaUsuario { RolEmpresa = rol, Usuario = usuario });
                    contexto.EmpresaUsuario.Add(new EmpresaUsuario { Empresa = empresa, Usuario = usuario });
                    contexto.InstalacionUsuario.Add(new InstalacionUsuario { Instalacion = empresa.Instalacion, Usuario = usuario });
                    contexto.ConfiguracionUsuario.Add(new ConfiguracionUsuario { Usuario = usuario, Parametro = "Tema", VigenciaDesde = Fecha });
                    contexto.ParametroGlobalEmpresaUsuario.Add(new ParametroGlobalEmpresaUsuario { ParametroGlobal = parametro, Empresa = empresa, Usuario = usuario, Terminal = terminal, Valor = "ARS" });
                    // These rows set their keys by number. They depend on the fresh database
                    // giving the first rows of each table key 1, which the check of
                    // IdMensajeGenerado == 1 below also relies on.
                    contexto.ParametroGlobalSesionEmpresa.Add(new ParametroGlobalSesionEmpresa { IdSesion = 1, IdParametroGlobal = 1, IdEmpresa = 1, Valor = "ARS" });
                    contexto.Sesion.Add(new Sesion { Empresa = empresa, Usuario = usuario, FechaLogueo = Fecha, UltimaAccion = Fecha });
                    contexto.SesionHistorica.Add(new SesionHistorica { IdSesion = 1, FechaLogueo = Fecha, UltimaAccion = Fecha });
                    contexto.Semaforo.Add(new Semaforo { Codigo = "BLOQUEO", Empresa = empresa, Usuario = usuario });
                    contexto.Menu.Add(new Menu { Codigo = "M1", Empresa = empresa });
                    contexto.Padnom.Add(new Padnom { Codigo = "P1", Empresa = empresa });
                    contexto.PSIGMenuUsuario.Add(new PSIGMenuUsuario { IdEmpresa = 1, Usuario = 1, IdMenu = 1 });
                    contexto.PSIGRecursos.Add(new PSIGRecursos { Recurso = "logo" });
                    contexto.Iconos.Add(new Iconos { Funcionalidad = "inicio", Dato = new byte[] { 3 } });
                    contexto.EmpresaAtributosConexion.Add(new EmpresaAtributosConexion { Empresa = empresa, AtributosConexion = new AtributosConexion { Nombre = "URL" }, Valor = "http://x" });
                    contexto.CanalMetadataHistorial.Add(new CanalMetadataHistorial { CanalMetadata = metadato, ArchivoMsg = archivo, Fecha = Fecha, Ocurrencia = 1 });
                    contexto.CanalMetadataValor.Add(new CanalMetadataValor { CanalMetadata = metadato, ArchivoMsg = archivo, Ocurrencia = 1 });
                    contexto.MensajeGeneradoCola.Add(new MensajeGeneradoCola { MensajeGenerado = mensaje });
                    contexto.MensajeGeneradoValor.Add(new MensajeGeneradoValor { MensajeGenerado = mensaje, ArchivoMsg = archivo, IdCanalMetadata = 1, Ocurrencia = 1 });
                    contexto.MensajeGeneradoPsigCola.Add(new MensajeGeneradoPsigCola { MensajeGeneradoPsig = mensajePsig });
                    contexto.TipoMensajeCanalCondicionValor.Add(new TipoMensajeCanalCondicionValor { TipoMensajeCanalCondicion = condicion, Variable = "x" });
                    contexto.LogEntidad.Add(new LogEntidad { AccionesLog = new AccionesLog { Fecha = Fecha }, AccionesLogUsuario = new AccionesLogUsuario { Fecha = Fecha }, Fecha = Fecha });
                    contexto.Archivo.Add(new Archivo { Nombre = "b.txt" });
                    contexto.AccionesJs.Add(new AccionesJs { Funcion = "abrir", Javascript = "abrir();" });
                    contexto.Traduccion.Add(new Traduccion { Cultura = "es", Codigo = "HOLA" });
                    contexto.TipoVista.Add(new TipoVista { Nombre = "Lista" });
                    contexto.UsuariosEliminados.Add(new UsuariosEliminados { IdUsuario = 99, Email = "eva@ejemplo.com", FechaRegistro = Fecha, FechaPassword = Fecha });
                    contexto.PermisoAccionSistemaExplotado.Add(new PermisoAccionSistemaExplotado { IdUsuario = 1, IdEmpresa = 1, IdAccionSistema = 1 });
                    contexto.PermisoAccionSistemaLog.Add(new PermisoAccionSistemaLog { IdUsuario = 1 });
                    contexto.PermisoDatoExplotado.Add(new PermisoDatoExplotado { IdUsuario = 1, IdEmpresa = 1, EntidadCodigo = "CLIENTE", Accion = "Ver", Valor = "7" });
                    contexto.PermisoDatoLog.Add(new PermisoDatoLog { IdUsuario = 1 });
                    contexto.EntidadPsig.Add(new EntidadPsig { Entidad = "Cliente", Tabla = "CLIENTES" });
                    // One SaveChanges inserts the whole graph, with EF putting parents ahead of
                    // the children that reference them.
                    contexto.SaveChanges();
                }

                using (var contexto = baseDatos.Abrir())
                {
                    // Reflection finds every DbSet property on the context and expects exactly one
                    // row in each. The set name is the failure message. A new DbSet added to the
                    // context fails here with a count of 0 until this test inserts one row for it.
                    foreach (var conjunto in typeof(SevenAuthEntities).GetProperties().Where(p => p.PropertyType.Name.StartsWith("DbSet")))
                    {
                        Assert.True(((IEnumerable)conjunto.GetValue(contexto)).Cast<object>().Count() == 1, conjunto.Name);
                    }
                    var leida = contexto.Empresa.Single();
                    Assert.Equal("data source=empresa.db", leida.Conexion.ConexionString);
                    Assert.Equal("Principal", leida.Instalacion.Descripcion);
                    // The queue row shares its key with its message, so it reads back as 1.
                    Assert.Equal(1, contexto.MensajeGenerado.Single().MensajeGeneradoCola.IdMensajeGenerado);
                    // Checks that binary columns round-trip byte for byte.
                    Assert.Equal(new byte[] { 1, 2 }, contexto.MensajeGeneradoValor.Single().ArchivoMsg.Valor);
                    Assert.Equal(Fecha, contexto.Sesion.Single().FechaLogueo);
                    // The expected text uses the generated company key followed by its
                    // description, the role name and the user's email, in the resource format.
                    Assert.Equal(string.Format(Recursos.Entidades.RolEmpresaUsuario_ToString, leida.IdEmpresa + " Central", "Admin", "ana@ejemplo.com"), contexto.RolEmpresaUsuario.Single().ToString());
                }
            }
        }

        [FactBaseDatos]
        public void EmpresaLeidaCalculaSusActualizadoresCargadosAlVuelo()
        {
            using (var baseDatos = new BaseDatos())
            {
                long id;
                using (var contexto = baseDatos.Abrir())
                {
                    // Two updaters, one running and one stopped, on an online server.
                    var empresa = CrearEmpresaConActualizadores(true, false);
                    contexto.Empresa.Add(empresa);
                    contexto.SaveChanges();
                    id = empresa.IdEmpresa;
                }

                using (var contexto = baseDatos.Abrir())
                {
                    // Only the company is queried. The status checks that follow reach the
                    // assignments and their server through navigations loaded from this open
                    // context.
                    var empresa = contexto.Empresa.Single(e => e.IdEmpresa == id);
                    Assert.Equal(1, empresa.GetEstadoActualizadores());
                    Assert.Equal(ColoresEstadoActualizadores.Yellow, empresa.EstadoActualizadores);
                    // The full markup expected for 1 healthy updater out of 2.
                    Assert.Equal("<span class=\"fa fa-circle fa-act fa-yellow\" title=\"(1/2)\"></span>", empresa.UpdaterStatus);
                    // Single succeeds because both updaters were saved with the same server
                    // instance.
                    var servidor = contexto.ServidoresActualizadores.Single();
                    Assert.Equal(1, servidor.ServidoresCorriendo);
                    Assert.Equal(2, servidor.ServidoresAsignados);
                }
            }
        }

        [FactBaseDatos]
        public void ActualizaYBorraUnaFila()
        {
            using (var baseDatos = new BaseDatos())
            {
                using (var contexto = baseDatos.Abrir())
                {
                    contexto.Terminal.Add(new Terminal { Nombre = "T1", Empresa = CrearEmpresa() });
                    contexto.SaveChanges();
                }
                using (var contexto = baseDatos.Abrir())
                {
                    var terminal = contexto.Terminal.Single();
                    terminal.Nombre = "T2";
                    // VersionFila is raised by hand. The next context reads 1, so a new row starts
                    // at 0.
                    terminal.VersionFila++;
                    contexto.SaveChanges();
                }
                using (var contexto = baseDatos.Abrir())
                {
                    var terminal = contexto.Terminal.Single();
                    Assert.Equal("T2", terminal.Nombre);
                    Assert.Equal(1, terminal.VersionFila);
                    contexto.Terminal.Remove(terminal);
                    contexto.SaveChanges();
                }
                using (var contexto = baseDatos.Abrir())
                {
                    Assert.Empty(contexto.Terminal);
                    // Deleting the terminal leaves its company in place.
                    Assert.Single(contexto.Empresa);
                }
            }
        }

        [FactBaseDatos]
        public void UnHijoSinPadreNoSeGuarda()
        {
            using (var baseDatos = new BaseDatos())
            using (var contexto = baseDatos.Abrir())
            {
                // No company 999 exists. With foreign keys enabled in the connection string,
                // SQLite rejects the insert and EF reports it as a DbUpdateException.
                contexto.Terminal.Add(new Terminal { Nombre = "T1", IdEmpresa = 999 });
                Assert.Throws<DbUpdateException>(() => contexto.SaveChanges());
            }
        }
    }
}
