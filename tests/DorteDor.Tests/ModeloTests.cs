/*
 * Builds the Entity Framework metadata from the three mapping documents embedded in the entity
 * assembly. It generates the mapping views to prove the conceptual, store and mapping layers
 * agree. It then checks that the context's DbSet properties match the conceptual entity sets one
 * for one.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// El modelo mapeado que la libreria lleva embebido; no necesita el motor nativo de SQLite.
    /// </summary>
    public class ModeloTests
    {
        private static XmlReader Leer(string nombre)
        {
            // GetManifestResourceStream returns null for an unknown name, so a misnamed resource
            // fails here with an argument error rather than later.
            return XmlReader.Create(typeof(SevenAuthEntities).Assembly.GetManifestResourceStream(nombre));
        }

        [Fact]
        public void ElMapeoEmbebidoGeneraSusVistasSinErrores()
        {
            // Crear el contexto carga la configuracion del proveedor, sin abrir la conexion.
            SevenAuthEntities.GetSevenAuthEntities(BaseDatos.CadenaConexion("sin-abrir.db")).Dispose();
            var conceptual = new EdmItemCollection(new[] { Leer("SevenAuthEntities.csdl") });
            var almacen = new StoreItemCollection(new[] { Leer("SevenAuthEntities.ssdl") });
            var mapeo = new StorageMappingItemCollection(conceptual, almacen, new[] { Leer("SevenAuthEntities.msl") });

            var errores = new List<EdmSchemaError>();
            // GenerateViews collects mismatches in the list instead of throwing, which is why the
            // list itself is asserted empty.
            var vistas = mapeo.GenerateViews(errores);
            Assert.Empty(errores);
            Assert.NotEmpty(vistas);

            var conjuntos = typeof(SevenAuthEntities).GetProperties().Where(p => p.PropertyType.Name.StartsWith("DbSet")).Select(p => p.Name);
            Assert.Equal(63, conjuntos.Count());
            // Both name sequences are sorted before the element-wise comparison; Single fails
            // unless the model has exactly one container, and OfType leaves out association sets.
            Assert.Equal(conjuntos.OrderBy(n => n), conceptual.GetItems<EntityContainer>().Single().BaseEntitySets.OfType<EntitySet>().Select(c => c.Name).OrderBy(n => n));
        }
    }
}
