/*
 * Checks how a company rates its updaters and how a server counts the updaters it runs, using
 * objects built only in memory. CrearEmpresa puts all updaters under one assignment on one shared
 * server, so each test can vary just the server's online flag and each updater's logical state.
 * The expected HTML is built by Icono, so every color and count check compares whole markup
 * strings. Color rule: all updaters healthy is green, some is yellow, none is red, no updaters at
 * all is grey. An offline server makes every one of its updaters unhealthy.
 */
using System.Linq;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// Estado de los actualizadores de una empresa y de los servidores que los corren.
    /// </summary>
    public class ActualizadoresTests
    {
        /// <summary>
        /// Una empresa con un actualizador por cada estado logico dado, todos en el mismo servidor.
        /// </summary>
        private static Empresa CrearEmpresa(bool servidorEnLinea, params bool[] estadosLogicos)
        {
            // One server instance is shared by every updater, so its online flag applies to all of
            // them.
            var servidor = new ServidoresActualizadores { EstadoFisico = servidorEnLinea };
            var asignado = new ActualizadorXEmpresa();
            foreach (bool estado in estadosLogicos)
            {
                var actualizador = new EmpresaActualizador { EstadoLogico = estado, ServidoresActualizadores = servidor };
                // Both sides of the link are filled by hand because no context fixes up
                // relationships in memory. The server counts come from its own collection.
                asignado.EmpresaActualizador.Add(actualizador);
                servidor.EmpresaActualizador.Add(actualizador);
            }
            var empresa = new Empresa();
            empresa.ActualizadorXEmpresa.Add(asignado);
            return empresa;
        }

        /// <summary>
        /// Mirrors the markup under test: the color class plus a title of healthy over assigned, so
        /// Icono("fa-yellow", 1, 2) gives title "(1/2)".
        /// </summary>
        private static string Icono(string color, int bien, int asignados)
        {
            return "<span class=\"fa fa-circle fa-act " + color + "\" title=\"(" + bien + "/" + asignados + ")\"></span>";
        }

        [Fact]
        public void EmpresaPintaSegunLosActualizadoresSanos()
        {
            // Online server with states true and false: 1 healthy out of 2, so yellow.
            var empresa = CrearEmpresa(true, true, false);
            Assert.Equal(1, empresa.GetEstadoActualizadores());
            Assert.Equal(2, empresa.ActualizadoresAsignados);
            Assert.Equal(1, empresa.ActualizadoresCorriendo);
            Assert.Equal(ColoresEstadoActualizadores.Yellow, empresa.EstadoActualizadores);
            Assert.Equal(Icono("fa-yellow", 1, 2), empresa.UpdaterStatus);

            // A company with no updaters gives 0 of 0 and grey, not red.
            Assert.Equal(Icono("fa-grey", 0, 0), new Empresa().UpdaterStatus);
            Assert.Equal(ColoresEstadoActualizadores.Grey, new Empresa().EstadoActualizadores);
            Assert.Equal(Icono("fa-green", 2, 2), CrearEmpresa(true, true, true).UpdaterStatus);
            Assert.Equal(ColoresEstadoActualizadores.Green, CrearEmpresa(true, true, true).EstadoActualizadores);
            Assert.Equal(Icono("fa-red", 0, 2), CrearEmpresa(true, false, false).UpdaterStatus);
            // Un servidor fuera de linea vuelve enfermos a sus actualizadores aunque corran.
            Assert.Equal(ColoresEstadoActualizadores.Red, CrearEmpresa(false, true, true).EstadoActualizadores);
        }

        [Fact]
        public void LosValoresAsignadosSeRecalculanAlLeer()
        {
            var empresa = CrearEmpresa(true, true);
            // The setters accept values, but each read recomputes the result from the updaters, so
            // the assigned values are lost.
            empresa.UpdaterStatus = "otro";
            empresa.EstadoActualizadores = ColoresEstadoActualizadores.Red;
            Assert.Equal(Icono("fa-green", 1, 1), empresa.UpdaterStatus);
            Assert.Equal(ColoresEstadoActualizadores.Green, empresa.EstadoActualizadores);
        }

        [Fact]
        public void ServidorCuentaSusActualizadoresCorriendo()
        {
            // Three updaters (true, false, true) on one online server: 2 running out of 3, so
            // yellow with "(2/3)".
            var servidor = CrearEmpresa(true, true, false, true).ActualizadorXEmpresa.First().EmpresaActualizador.First().ServidoresActualizadores;
            Assert.Equal(2, servidor.GetEstadoServidores());
            Assert.Equal(3, servidor.ServidoresAsignados);
            Assert.Equal(2, servidor.ServidoresCorriendo);
            Assert.Equal(Icono("fa-yellow", 2, 3), servidor.ServerStatus);

            // A server with an empty collection reports 0 running and a grey 0/0 icon.
            var vacio = new ServidoresActualizadores { EstadoFisico = true };
            Assert.Equal(0, vacio.ServidoresCorriendo);
            Assert.Equal(Icono("fa-grey", 0, 0), vacio.ServerStatus);
        }

        [Fact]
        public void ServidorFueraDeLineaNoMuestraIcono()
        {
            // With the server offline, GetEstadoServidores is 0 even though both updaters run. The
            // assigned count still sees 2, and ServerStatus is an empty string instead of an icon.
            var servidor = CrearEmpresa(false, true, true).ActualizadorXEmpresa.First().EmpresaActualizador.First().ServidoresActualizadores;
            Assert.Equal(0, servidor.GetEstadoServidores());
            Assert.Equal(2, servidor.ServidoresAsignados);
            Assert.Equal("", servidor.ServerStatus);
        }
    }
}
