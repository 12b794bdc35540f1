// Stand-in for two parts of the .NET Framework's System.Data.Entity that Mono's lacks. The tests and the
// example compile it in and call MonoDataEntity.Setup() before their first context; the library does not.
// 1. Mono's System.Data.Entity.dll carries none of its embedded resources (the model schemas, the SQL Server
//    provider manifest): the same names are answered from the assemblies of the package EntityFramework 6.1.3.
// 2. Mono's SqlClientFactory is no IServiceProvider, so no DbProviderServices can be had for System.Data.SqlClient:
//    its row in Mono's provider table is pointed at a factory that hands out System.Data.Entity's own SqlProviderServices
//    and hands connections on to Mono's SqlClientFactory.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

static class MonoDataEntity
{
    static bool setUp;

    public static void Setup()
    {
        if (setUp)
            return;
        setUp = true;
        AppDomain.CurrentDomain.ResourceResolve += (sender, e) => !e.Name.StartsWith("System.Data.Resources.")
            ? null
            : new[] { "EntityFramework", "EntityFramework.SqlServer" }.Select(Assembly.Load)
                .FirstOrDefault(a => a.GetManifestResourceNames().Contains(e.Name));

        var table = (DataTable)typeof(DbProviderFactories)
            .GetMethod("GetProviderTable", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        table.Columns["AssemblyQualifiedName"].ReadOnly = false;
        table.Rows.Cast<DataRow>().Single(r => (string)r["InvariantName"] == "System.Data.SqlClient")
            ["AssemblyQualifiedName"] = typeof(SqlServicesFactory).AssemblyQualifiedName;
    }

    class SqlServicesFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlServicesFactory Instance = new SqlServicesFactory();

        public override DbConnection CreateConnection() => SqlClientFactory.Instance.CreateConnection();

        public object GetService(Type serviceType)
        {
            if (serviceType != typeof(DbProviderServices))
                return null;
            return typeof(DbProviderServices).Assembly.GetType("System.Data.SqlClient.SqlProviderServices")
                .GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }
}
