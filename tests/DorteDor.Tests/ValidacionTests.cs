/*
 * Checks that rules and labels declared on the entities' metadata classes take effect and yield
 * the resource texts. Each test registers the metadata provider for a type, then validates the
 * whole object or one property. It compares the message for a field with a resource format filled
 * with that field's label and limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Recursos;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// Validacion por las clases [MetadataType], con el proveedor registrado como lo hace un host MVC.
    /// </summary>
    public class ValidacionTests
    {
        private static void Registrar(Type tipo)
        {
            // Without this provider, TypeDescriptor, which Validator and the label lookups read,
            // does not see attributes placed on the class named by [MetadataType].
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(tipo), tipo);
        }

        private static List<ValidationResult> Validar(object entidad)
        {
            Registrar(entidad.GetType());
            var resultados = new List<ValidationResult>();
            // Passing true runs every attribute, not only Required, so range and length rules are
            // checked too; the bool result is dropped and the list is used instead.
            Validator.TryValidateObject(entidad, new ValidationContext(entidad), resultados, true);
            return resultados;
        }

        private static string Mensaje(List<ValidationResult> resultados, string campo)
        {
            // Single also asserts that exactly one error names the field.
            return resultados.Single(r => r.MemberNames.Contains(campo)).ErrorMessage;
        }

        [Fact]
        public void RequeridoRechazaConElTextoYLaEtiquetaDeRecursos()
        {
            var resultados = Validar(new Usuario { Email = "", Password = "x", UsuarioPsig = "ana" });
            Assert.Equal(string.Format(Entidades._Requerido, Entidades.Usuario_Email_Display), Mensaje(resultados, "Email"));
            // Pins the literal text, so a change in the resource wording fails here even when the
            // line above still passes.
            Assert.Equal("El campo Correo electrónico es obligatorio.", Mensaje(resultados, "Email"));
            // The Password and UsuarioPsig values given must raise nothing.
            Assert.Single(resultados);

            Assert.Empty(Validar(new Usuario { Email = "ana@ejemplo.com", Password = "x", UsuarioPsig = "ana" }));
        }

        [Fact]
        public void InstalacionUsaSuPropiaMetadata()
        {
            var resultados = Validar(new Instalacion());
            Assert.Equal(string.Format(Entidades._Requerido, Entidades.Instalacion_Descripcion_Display), Mensaje(resultados, "Descripcion"));
            // This label comes from Instalacion_PM_Display, not from a key built from the property
            // name.
            Assert.Equal(string.Format(Entidades._Requerido, Entidades.Instalacion_PM_Display), Mensaje(resultados, "EncriptadoPM"));
            var instalacion = new Instalacion("Principal") { EncriptadoPM = "pm" };
            instalacion.Empresa.Add(new Empresa { Descripcion = "Central" });
            // TryValidateObject checks only the object's own properties, so the added Empresa is
            // not validated itself.
            Assert.Empty(Validar(instalacion));
        }

        [Fact]
        public void RangoYLargoMaximoNombranSusLimites()
        {
            var accion = new AccionEntidad { Accion = "Ver", IndiceAccion = 15 };
            // The message names the AccionSistema label with bounds 0 and 14; 15 is one past the
            // top, and 14 below passes.
            Assert.Equal(string.Format(Entidades.AccionEntidad_IndiceAccion_Rango, Entidades.AccionSistema_Id_Display, 0, 14), Mensaje(Validar(accion), "IndiceAccion"));
            accion.IndiceAccion = 14;
            Assert.Empty(Validar(accion));

            // Un valor sin pasar por el setter, como lo valida el enlace de un formulario.
            var empresa = new Empresa { Descripcion = "Central", DirectorioPsig = "d", UNCPsig = "u" };
            // Registered here because this path does not go through Validar.
            Registrar(typeof(Empresa));
            var resultados = new List<ValidationResult>();
            // 257 characters is one over the 256 limit named in the message.
            Assert.False(Validator.TryValidateProperty(new string('x', 257), new ValidationContext(empresa) { MemberName = "Descripcion" }, resultados));
            Assert.Equal(string.Format(Entidades._MaxLargo, Entidades.Empresa_Descripcion_Display, 256), resultados.Single().ErrorMessage);
        }

        [Fact]
        public void LasEtiquetasSalenDeRecursos()
        {
            Registrar(typeof(Empresa));
            var propiedades = TypeDescriptor.GetProperties(typeof(Empresa));
            Assert.Equal(Entidades.Empresa_Descripcion_Display, ((DisplayAttribute)propiedades["Descripcion"].Attributes[typeof(DisplayAttribute)]).GetName());
            // This property uses a shared label key rather than one prefixed with the entity name.
            Assert.Equal(Entidades._CriterioAnteAusencia, ((DisplayAttribute)propiedades["CriterioAnteAusencia"].Attributes[typeof(DisplayAttribute)]).GetName());
            Registrar(typeof(Terminal));
            var nombre = TypeDescriptor.GetProperties(typeof(Terminal))["Nombre"];
            Assert.Equal(Entidades.Terminal_Nombre_Display, ((DisplayAttribute)nombre.Attributes[typeof(DisplayAttribute)]).GetName());
            // False keeps an empty Nombre as an empty string instead of null.
            Assert.False(((DisplayFormatAttribute)nombre.Attributes[typeof(DisplayFormatAttribute)]).ConvertEmptyStringToNull);
        }
    }
}
