/*
 * Builds the schema in the SQLite file given as the first argument and saves a company graph
 * through one context. It then reads that company back through a second context and prints its
 * text forms and its updater status. Last, it validates a Usuario that lacks most of its fields
 * and prints each error. The generated company key is the only value carried from the write
 * context to the read context, so the printed data comes from the database and not from the first
 * context's tracked objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using DorteDor;

namespace Ejemplo
{
    /// <summary>
    /// Crea la base en el archivo dado, guarda una empresa con sus datos, la vuelve a leer y valida
    /// un usuario incompleto, como lo hace un llamador de la biblioteca.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // args[0] becomes the SQLite data source, and foreign keys=True makes SQLite enforce
            // the schema's foreign keys.
            string cadena = "metadata=res://*/SevenAuthEntities.csdl|res://*/SevenAuthEntities.ssdl|res://*/SevenAuthEntities.msl;"
                + "provider=System.Data.SQLite.EF6;provider connection string=\"data source=" + args[0] + ";foreign keys=True\"";
            long idEmpresa;
            using (var contexto = SevenAuthEntities.GetSevenAuthEntities(cadena))
            {
                // The schema script has to run before any insert. It is read from the output
                // directory, so it must be copied next to the executable.
                contexto.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SevenAuthEntities.sql")));

                var empresa = new Empresa { Descripcion = "Central", DirectorioPsig = "/psig", UNCPsig = "//srv/psig",
                    Instalacion = new Instalacion("Principal") { EncriptadoPM = "pm" } };
                // Only rol is added to the context at the end, but EF's Add also takes in every
                // new object reachable from it: the company, installation, user, terminal and
                // updaters.
                var rol = new RolEmpresa { NombreRol = "Administrador", Empresa = empresa };
                var usuario = new Usuario("ana@ejemplo.com", "clave", "Ana", "Gil", "es-AR", DateTime.Now, DateTime.Now, 1, 0, "ana");
                empresa.Terminal.Add(new Terminal { Nombre = "T1" });
                empresa.EmpresaUsuario.Add(new EmpresaUsuario { Usuario = usuario, EmpresaPrincipal = true });
                // The same usuario instance is linked here and in EmpresaUsuario, so only one
                // Usuario row is inserted.
                rol.RolEmpresaUsuario.Add(new RolEmpresaUsuario { Usuario = usuario });

                // Dos actualizadores en un mismo servidor en linea: uno corriendo y otro detenido.
                var servidor = new ServidoresActualizadores { NombreMaquina = "srv", EstadoFisico = true };
                // Each pass creates its own assignment and Actualizador, but both point to the one
                // server. That server is online, so one running updater out of two gives a yellow
                // status with title (1/2).
                foreach (bool corriendo in new[] { true, false })
                {
                    var asignado = new ActualizadorXEmpresa { Actualizador = new Actualizador("Precios", "Actualizador.Precios", false) };
                    asignado.EmpresaActualizador.Add(new EmpresaActualizador { EstadoLogico = corriendo, FechaHoraEstado = DateTime.Now, ServidoresActualizadores = servidor });
                    empresa.ActualizadorXEmpresa.Add(asignado);
                }
                contexto.RolEmpresa.Add(rol);
                contexto.SaveChanges();
                // The key is only filled in after SaveChanges.
                idEmpresa = empresa.IdEmpresa;
            }

            using (var contexto = SevenAuthEntities.GetSevenAuthEntities(cadena))
            {
                // Single throws unless exactly one company has that key.
                Empresa empresa = contexto.Empresa.Single(e => e.IdEmpresa == idEmpresa);
                Console.WriteLine(empresa);
                Console.WriteLine(empresa.Terminal.Single());
                Console.WriteLine(empresa.RolEmpresa.Single());
                Console.WriteLine(empresa.EmpresaUsuario.Single().Usuario);
                Console.WriteLine(empresa.UpdaterStatus);
                Console.WriteLine(empresa.EstadoActualizadores);
            }

            // Registers the provider so that Validator also sees the validation attributes of a
            // metadata class associated with Usuario.
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(typeof(Usuario)), typeof(Usuario));
            var incompleto = new Usuario { Password = "clave", UsuarioPsig = "eva" };
            var errores = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only the required ones.
            Validator.TryValidateObject(incompleto, new ValidationContext(incompleto), errores, true);
            foreach (ValidationResult error in errores)
            {
                Console.WriteLine(error.ErrorMessage);
            }
        }
    }
}
