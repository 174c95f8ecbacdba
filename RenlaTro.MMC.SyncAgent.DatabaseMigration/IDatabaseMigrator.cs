/*
 * Contract to check whether a database migration is needed, then perform it.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration
{
    public interface IDatabaseMigrator : IDisposable
    {
        bool CheckIsMigrationRequired();
        void Migrate();
    }
}
