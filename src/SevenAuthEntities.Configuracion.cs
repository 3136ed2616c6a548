namespace DorteDor{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Infrastructure.DependencyResolution;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;

    /// <summary>
    /// Registro del proveedor SQLite para Entity Framework. EF la encuentra sola por estar en el
    /// mismo ensamblado que SevenAuthEntities, asi el llamador solo pasa la cadena de conexion.
    /// </summary>
    public class SevenAuthConfiguracion : DbConfiguration
    {
        private const string Proveedor = "System.Data.SQLite.EF6";

        /// <summary>
        /// Solo el nombre System.Data.SQLite.EF6: la fabrica propia de System.Data.SQLite carga el
        /// motor nativo apenas se la toca, por eso se la reconoce por su tipo y no se la registra.
        /// </summary>
        public SevenAuthConfiguracion()
        {
            SetProviderFactory(Proveedor, SQLiteProviderFactory.Instance);
            SetProviderServices(Proveedor, (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(new NombreProveedor(), k => k is SQLiteFactory));
        }

        /// <summary>
        /// Nombre con el que EF busca los servicios del proveedor a partir de una conexion abierta.
        /// </summary>
        private class NombreProveedor : IProviderInvariantName
        {
            public string Name
            {
                get { return Proveedor; }
            }
        }
    }
}
