/*
 * One name/value row of the SQLite Settings table, filled by Dapper by column name.
 */
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities
{
    [UsedImplicitly]
    public class Settings
    {
        public string Name { get; [UsedImplicitly] set; }

        public string Value { get; [UsedImplicitly] set; }
    }
}
