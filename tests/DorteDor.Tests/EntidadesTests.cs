/*
 * Checks entity behavior that needs no database: text forms built from the resource formats,
 * shallow and deep copies, equality rules, an attribute lookup, and setters that cut strings to
 * the column length. Entities are built in memory with their navigations set by hand, as a caller
 * would have them after loading. Most text checks rebuild the expected string with string.Format
 * over the same resource, so they check which values fill each placeholder and in what order, not
 * the wording. The company part of most texts is its key, a space and its description, for example
 * "5 Central".
 */
using System;
using System.Linq;
using Recursos;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// Textos, copias, comparaciones y cortes de largo de las entidades, usadas como las usa un
    /// llamador: creadas en memoria con sus navegaciones cargadas.
    /// </summary>
    public class EntidadesTests
    {
        private static RolEmpresa CrearRol()
        {
            // Company 5 "Central" supplies the "5 Central" text that every role-based format below
            // expects.
            return new RolEmpresa { IdRolEmpresa = 2, NombreRol = "Admin", Empresa = new Empresa { IdEmpresa = 5, Descripcion = "Central" } };
        }

        [Fact]
        public void ToStringUsaLosFormatosDeRecursos()
        {
            Assert.Equal(string.Format(Entidades.Empresa_ToString, "5 Central"), new Empresa { IdEmpresa = 5, Descripcion = "Central" }.ToString());
            Assert.Contains("5 Central", new Empresa { IdEmpresa = 5, Descripcion = "Central" }.ToString());

            var rol = CrearRol();
            var usuario = new Usuario { Email = "ana@ejemplo.com", UsuarioPsig = "ana", Nombre = "Ana" };
            var entidad = new Entidad { Codigo = "CLIENTE", Descripcion = "Clientes" };
            var accion = new AccionEntidad { Accion = "Ver", Entidad = entidad };
            var accionRol = new AccionEntidadRolEmpresa { RolEmpresa = rol, AccionEntidad = accion };
            var accionSistema = new AccionSistema { ControladorPsig = "Empresa", AccionPsig = "Index" };
            var fecha = new DateTime(2026, 1, 2, 3, 4, 5);

            // Usuario's text uses UsuarioPsig, not the email or the name.
            Assert.Equal(string.Format(Entidades.Usuario_ToString, "ana"), usuario.ToString());
            Assert.Equal(string.Format(Entidades.Terminal_ToString, "T1"), new Terminal { Nombre = "T1" }.ToString());
            Assert.Equal(string.Format(Entidades.RolEmpresa_ToString, "5 Central", "Admin"), rol.ToString());
            Assert.Equal(string.Format(Entidades.Entidad_ToString, "CLIENTE", "Clientes"), entidad.ToString());
            Assert.Equal(string.Format(Entidades.AccionEntidad_ToString, "Ver", "CLIENTE"), accion.ToString());
            // Without a loaded Entidad, AccionEntidad falls back to the shorter format that
            // carries only the action.
            Assert.Equal(string.Format(Entidades.AccionEntidad_ToStringAux, "Ver"), new AccionEntidad { Accion = "Ver" }.ToString());
            Assert.Equal(string.Format(Entidades.AccionEntidadRolEmpresa_ToString, "5 Central", "Admin", "Ver", "CLIENTE"), accionRol.ToString());
            // The data format takes the full Entidad text, not just its code, and ends with the
            // CriterioAuthPositivo flag.
            Assert.Equal(string.Format(Entidades.AccionEntidadRolEmpresaDato_ToString, "5 Central", "Admin", entidad.ToString(), "Ver", "7", true),
                new AccionEntidadRolEmpresaDato { AccionEntidadRolEmpresa = accionRol, Valor = "7", CriterioAuthPositivo = true }.ToString());
            Assert.Equal(string.Format(Entidades.AccionSistema_ToString, "Empresa", "Index"), accionSistema.ToString());
            Assert.Equal(string.Format(Entidades.EmpresaUsuario_ToString, "5 Central", "ana@ejemplo.com"), new EmpresaUsuario { Empresa = rol.Empresa, Usuario = usuario }.ToString());
            Assert.Equal(string.Format(Entidades.ParametroGlobal_ToString, "Moneda"), new ParametroGlobal { Nombre = "Moneda" }.ToString());
            Assert.Equal(string.Format(Entidades.RolEmpresaAccionSistema_ToString, "5 Central", "Admin", "Empresa", "Index"),
                new RolEmpresaAccionSistema { RolEmpresa = rol, AccionSistema = accionSistema }.ToString());
            Assert.Equal(string.Format(Entidades.RolEmpresaUsuario_ToString, "5 Central", "Admin", "ana@ejemplo.com"), new RolEmpresaUsuario { RolEmpresa = rol, Usuario = usuario }.ToString());
            Assert.Equal(string.Format(Entidades.Sesion_ToString, "Web", "ana@ejemplo.com", "T1", fecha),
                new Sesion { TipoAcceso = "Web", Email = "ana@ejemplo.com", TerminalPsig = "T1", FechaLogueo = fecha }.ToString());

            // Los textos simples no pasan por los recursos.
            Assert.Equal("Mensaje: 42", new MensajeGenerado { IdMensajeGenerado = 42 }.ToString());
            // Multi-line texts join their lines with Environment.NewLine, so the expected value
            // differs between platforms.
            Assert.Equal("Tipo de mensaje: Alerta" + Environment.NewLine + "Empresa: 3", new MensajeGeneradoPsig { TipoDeMensaje = "Alerta", IdEmpresa = 3 }.ToString());
            Assert.Equal("URL", new AtributosConexion { Nombre = "URL" }.ToString());
            Assert.Equal("http://x", new EmpresaAtributosConexion { Valor = "http://x" }.ToString());
            // Canal's text is empty even when Codigo is set.
            Assert.Equal("", new Canal { Codigo = "MAIL" }.ToString());
        }

        [Fact]
        public void ParametroGlobalEmpresaUsuarioMuestraIdsSinNavegacionesYNombresConEllas()
        {
            var valor = new ParametroGlobalEmpresaUsuario { IdParametroGlobal = 1, IdEmpresa = 2, IdUsuario = 3, IdTerminal = 4, TipoDeDato = "Texto", Valor = "ARS" };
            // Without navigations, each placeholder gets the raw key as text, and TipoDeDato comes
            // from the row itself.
            Assert.Equal(string.Format(Entidades.ParametroGlobalEmpresaUsuario_ToString, "1", "2", "3", "4", "Texto", "ARS"), valor.ToString());

            valor.ParametroGlobal = new ParametroGlobal { Nombre = "Moneda", TipoDeDato = "Cadena" };
            valor.Empresa = new Empresa { Descripcion = "Central" };
            valor.Usuario = new Usuario { Nombre = "Ana" };
            valor.Terminal = new Terminal { Nombre = "T1" };
            // With navigations set, names replace the keys, and TipoDeDato comes from
            // ParametroGlobal ("Cadena") instead of the row's own "Texto". Valor stays the row's
            // own value.
            Assert.Equal(string.Format(Entidades.ParametroGlobalEmpresaUsuario_ToString, "Moneda", "Central", "Ana", "T1", "Cadena", "ARS"), valor.ToString());
        }

        [Fact]
        public void CopiasLlevanSoloLoQueDicen()
        {
            var atributo = new AtributosConexion { Nombre = "URL" };
            var empresa = new Empresa { IdEmpresa = 5, Descripcion = "Central", VersionFila = 3 };
            empresa.EmpresaAtributosConexion.Add(new EmpresaAtributosConexion { IdEmpresa = 5, IdAtributoConexion = 9, Valor = "http://x", AtributosConexion = atributo });

            // ShallowCopy gives a new collection of new child rows. Each child keeps Valor and the
            // same AtributosConexion instance, but its company key is reset to 0 and its company
            // navigation to null.
            var copia = empresa.ShallowCopy();
            Assert.NotSame(empresa, copia);
            Assert.Equal(5, copia.IdEmpresa);
            Assert.Equal("Central", copia.Descripcion);
            Assert.NotSame(empresa.EmpresaAtributosConexion, copia.EmpresaAtributosConexion);
            var atributoCopia = copia.EmpresaAtributosConexion.Single();
            Assert.Equal("http://x", atributoCopia.Valor);
            Assert.Same(atributo, atributoCopia.AtributosConexion);
            Assert.Equal(0, atributoCopia.IdEmpresa);
            Assert.Null(atributoCopia.Empresa);

            var original = new AccionEntidadRolEmpresa
            {
                IdAccionEntidadRolEmpresa = 1, IdRolEmpresa = 2, IdAccionEntidad = 3, VersionFila = 8,
                RolEmpresa = CrearRol(),
                AccionEntidad = new AccionEntidad { IdAccionEntidad = 3, Accion = "Ver", Entidad = new Entidad { Codigo = "CLIENTE" } }
            };
            original.AccionEntidadRolEmpresaDato.Add(new AccionEntidadRolEmpresaDato { Valor = "7" });
            // CrearCopia carries the three keys, builds a new RolEmpresa, resets VersionFila to 0
            // and leaves the data collection empty.
            var copiaAccion = original.CrearCopia();
            // La empresa copiada lleva solo su id, no su descripcion.
            Assert.Equal(string.Format(Entidades.AccionEntidadRolEmpresa_ToString, "5 ", "Admin", "Ver", "CLIENTE"), copiaAccion.ToString());
            Assert.Equal(new long[] { 1, 2, 3 }, new[] { copiaAccion.IdAccionEntidadRolEmpresa, copiaAccion.IdRolEmpresa, copiaAccion.AccionEntidad.IdAccionEntidad });
            Assert.NotSame(original.RolEmpresa, copiaAccion.RolEmpresa);
            Assert.Equal(0, copiaAccion.VersionFila);
            Assert.Empty(copiaAccion.AccionEntidadRolEmpresaDato);
            Assert.Throws<NullReferenceException>(() => new AccionEntidadRolEmpresa { RolEmpresa = CrearRol() }.CrearCopia());
        }

        [Fact]
        public void ComparacionesUsanSusPropiasClaves()
        {
            // AccionEntidad compares Accion case-insensitively, together with IdEntidad.
            Assert.True(new AccionEntidad { Accion = "Ver", IdEntidad = 1 }.Equals(new AccionEntidad { Accion = "VER", IdEntidad = 1 }));
            Assert.False(new AccionEntidad { Accion = "Ver", IdEntidad = 1 }.Equals(new AccionEntidad { Accion = "Ver", IdEntidad = 2 }));
            // Entidad compares only Codigo, ignoring case. Different IdEntidad values still match.
            Assert.True(new Entidad { Codigo = "CLIENTE", IdEntidad = 1 }.Equals(new Entidad { Codigo = "cliente", IdEntidad = 2 }));
            // RolEmpresa compares NombreRol case-sensitively, together with IdEmpresa, and ignores
            // IdRolEmpresa.
            Assert.True(new RolEmpresa { NombreRol = "Admin", IdEmpresa = 1 }.Equals(new RolEmpresa { NombreRol = "Admin", IdEmpresa = 1, IdRolEmpresa = 9 }));
            Assert.False(new RolEmpresa { NombreRol = "Admin", IdEmpresa = 1 }.Equals(new RolEmpresa { NombreRol = "ADMIN", IdEmpresa = 1 }));
            // Usuario compares Email and UsuarioPsig, both ignoring case.
            Assert.True(new Usuario { Email = "A@X.COM", UsuarioPsig = "ANA" }.Equals(new Usuario { Email = "a@x.com", UsuarioPsig = "ana" }));
            Assert.False(new Usuario { Email = "a@x.com", UsuarioPsig = "ana" }.Equals(new Usuario { Email = "a@x.com", UsuarioPsig = "eva" }));
            // Rows match on their three keys, and Valor is ignored.
            Assert.True(new ParametroGlobalSesionEmpresa { IdSesion = 1, IdParametroGlobal = 2, IdEmpresa = 3, Valor = "a" }.Equals(new ParametroGlobalSesionEmpresa { IdSesion = 1, IdParametroGlobal = 2, IdEmpresa = 3, Valor = "b" }));
            Assert.False(new ParametroGlobalSesionEmpresa { IdSesion = 1, IdParametroGlobal = 2, IdEmpresa = 3 }.Equals(new ParametroGlobalSesionEmpresa { IdSesion = 1, IdParametroGlobal = 2, IdEmpresa = 4 }));
            Assert.True(new Instalacion { IdInstalacion = 4 }.Equals(new Instalacion { IdInstalacion = 4, Descripcion = "otra" }));
            // EqualsDato compares the parent key and Valor, ignoring case.
            Assert.True(new AccionEntidadRolEmpresaDato { IdAccionEntidadRolEmpresa = 1, Valor = "Abc" }.EqualsDato(new AccionEntidadRolEmpresaDato { IdAccionEntidadRolEmpresa = 1, Valor = "aBC" }));
            Assert.False(new AccionEntidadRolEmpresaDato { IdAccionEntidadRolEmpresa = 1, Valor = "Abc" }.EqualsDato(new AccionEntidadRolEmpresaDato { IdAccionEntidadRolEmpresa = 2, Valor = "Abc" }));
            // EqualsVersionFila looks only at VersionFila, so different company keys still match.
            Assert.True(new Empresa { IdEmpresa = 1, VersionFila = 7 }.EqualsVersionFila(new Empresa { IdEmpresa = 2, VersionFila = 7 }));
            Assert.False(new Terminal { VersionFila = 7 }.EqualsVersionFila(new Terminal { VersionFila = 8 }));
            Assert.Throws<NullReferenceException>(() => new Entidad().Equals(new Entidad { Codigo = "X" }));
        }

        [Fact]
        public void URLAdministradorDblinkSeteadoBuscaElAtributoPorNombre()
        {
            var empresa = new Empresa();
            // No attributes, or only attributes with another name, give false. Only a loaded
            // attribute with a matching Nombre gives true.
            Assert.False(empresa.URLAdministradorDblinkSeteado("URLADML"));
            empresa.EmpresaAtributosConexion.Add(new EmpresaAtributosConexion { Valor = "x", AtributosConexion = new AtributosConexion { Nombre = "OTRO" } });
            Assert.False(empresa.URLAdministradorDblinkSeteado("URLADML"));
            empresa.EmpresaAtributosConexion.Add(new EmpresaAtributosConexion { Valor = "http://adm", AtributosConexion = new AtributosConexion { Nombre = "URLADML" } });
            Assert.True(empresa.URLAdministradorDblinkSeteado("URLADML"));
            // Un atributo sin su AtributosConexion cargado se toma como no seteado, sin excepcion.
            var sinCargar = new Empresa();
            sinCargar.EmpresaAtributosConexion.Add(new EmpresaAtributosConexion { Valor = "x" });
            Assert.False(sinCargar.URLAdministradorDblinkSeteado("URLADML"));
        }

        [Fact]
        public void LosSettersCortanAlLargoDeLaColumna()
        {
            // Descripcion is cut to 256 characters and Cultura to 10, while null passes through
            // unchanged.
            var empresa = new Empresa { Descripcion = new string('d', 300), Cultura = "es-AR-extendida", Proveedor = null };
            Assert.Equal(new string('d', 256), empresa.Descripcion);
            Assert.Equal("es-AR-exte", empresa.Cultura);
            Assert.Null(empresa.Proveedor);
            // Each type uses its own column length: 50 for Accion, 8 for Padnom.Codigo, 100 and
            // 300 for the two Descripcion columns.
            Assert.Equal(new string('a', 50), new AccionEntidad { Accion = new string('a', 60) }.Accion);
            Assert.Equal("ABCDEFGH", new Padnom { Codigo = "ABCDEFGHIJ" }.Codigo);
            Assert.Equal(100, new PSIGMenuUsuario { Descripcion = new string('x', 120) }.Descripcion.Length);
            Assert.Equal(300, new TipoVista { Descripcion = new string('x', 350) }.Descripcion.Length);
            Assert.Equal("corto", new Terminal { Nombre = "corto" }.Nombre);
            Assert.Null(new TipoMensaje { TipoDeMensaje = null }.TipoDeMensaje);
            // A 60-character password is kept whole.
            Assert.Equal(new string('p', 60), new Usuario { Password = new string('p', 60) }.Password);
        }
    }
}
