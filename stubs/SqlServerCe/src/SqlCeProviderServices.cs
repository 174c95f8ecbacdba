// Stands in for SQL Server Compact's Entity Framework provider services: SQLite's EF6 provider
// does the work, and creating a database means opening the SQLite file, which makes it.
namespace System.Data.Entity.SqlServerCompact
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;

    /// <summary>
    /// DbDeleteDatabase is not overridden, so deleting the database reaches the base class, which
    /// throws ProviderIncompatibleException, while SQL Server Compact's provider deletes the file.
    /// </summary>
    public class SqlCeProviderServices : DbProviderServices
    {
        private readonly DbProviderServices _sqLite;

        public SqlCeProviderServices(DbProviderServices sqLite)
        {
            _sqLite = sqLite;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return _sqLite.CreateCommandDefinition(providerManifest, commandTree);
        }

        public override DbCommandDefinition CreateCommandDefinition(DbCommand prototype)
        {
            return _sqLite.CreateCommandDefinition(prototype);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return _sqLite.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return _sqLite.GetProviderManifest(manifestToken);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            _sqLite.SetParameterValue(parameter, parameterType, value);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return _sqLite.DatabaseExists(connection, commandTimeout, storeItemCollection);
        }

        /// <summary>
        /// Makes the empty database file; the migrations create its tables.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            connection.Open();
            connection.Close();
        }

        public override object GetService(Type type, object key)
        {
            return _sqLite.GetService(type, key);
        }

        public override IEnumerable<object> GetServices(Type type, object key)
        {
            return _sqLite.GetServices(type, key);
        }
    }
}
