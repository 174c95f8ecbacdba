/*
 * Reads the SQLite settings rows and returns them parsed as one SettingsSet.
 */
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces
{
    public interface ISettingsSetsRepository
    {
        SettingsSet GetSettingsSet();
    }
}
