using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace DorteDor.Tests
{
    /// <summary>
    /// Una base SQLite temporal creada con el script del esquema, como indica el README.
    /// </summary>
    public sealed class BaseDatos : IDisposable
    {
        private readonly string archivo = Path.Combine(Path.GetTempPath(), "sevenauth-" + Guid.NewGuid().ToString("N") + ".db");

        public BaseDatos()
        {
            using (var contexto = Abrir())
            {
                contexto.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SevenAuthEntities.sql")));
            }
        }

        public static string CadenaConexion(string archivo)
        {
            return "metadata=res://*/SevenAuthEntities.csdl|res://*/SevenAuthEntities.ssdl|res://*/SevenAuthEntities.msl;"
                + "provider=System.Data.SQLite.EF6;provider connection string=\"data source=" + archivo + ";foreign keys=True\"";
        }

        public SevenAuthEntities Abrir()
        {
            return SevenAuthEntities.GetSevenAuthEntities(CadenaConexion(archivo));
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(archivo);
        }
    }

    /// <summary>
    /// Prueba que usa la base: el motor nativo del proveedor SQLite solo existe para x64.
    /// </summary>
    public sealed class FactBaseDatosAttribute : FactAttribute
    {
        public FactBaseDatosAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "El motor nativo de SQLite del proveedor solo existe para linux-x64.";
            }
        }
    }
}
