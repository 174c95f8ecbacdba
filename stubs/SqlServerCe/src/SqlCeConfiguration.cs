// Stands in for SQL Server Compact 4.0 and its Entity Framework provider: the invariant name
// "System.Data.SqlServerCe.4.0" is served by SQLite, its factory and its EF6 provider services.
namespace System.Data.Entity.SqlServerCompact
{
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;

    /// <summary>
    /// The code-based configuration that a config file names with
    /// &lt;entityFramework codeConfigurationType="..."&gt;.
    /// </summary>
    public class SqlCeConfiguration : DbConfiguration
    {
        public const string ProviderInvariantName = "System.Data.SqlServerCe.4.0";

        public SqlCeConfiguration()
        {
            SetProviderFactory(ProviderInvariantName, SQLiteFactory.Instance);
            SetProviderServices(ProviderInvariantName, new SqlCeProviderServices((DbProviderServices)((IServiceProvider)System.Data.SQLite.EF6.SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices))));
            SetProviderFactoryResolver(new SqlCeProviderFactoryResolver());
            SetMigrationSqlGenerator(ProviderInvariantName, () => new SqlCeMigrationSqlGenerator());
        }
    }
}
