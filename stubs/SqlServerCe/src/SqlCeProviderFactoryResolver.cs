// Stands in for SQL Server Compact's provider registration: tells Entity Framework which factory
// made a connection, since the SQLite connection does not say so itself under Mono.
namespace System.Data.Entity.SqlServerCompact
{
    using System.Data.Common;
    using System.Data.Entity.Infrastructure;
    using System.Data.SQLite;

    public class SqlCeProviderFactoryResolver : IDbProviderFactoryResolver
    {
        public DbProviderFactory ResolveProviderFactory(DbConnection connection)
        {
            return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
        }
    }
}
