/*
 * Source kinds parsed from the MUSIC_SOURCE_TYPE setting; None means no source.
 */
namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities
{
    public enum SqLiteSyncSourceType
    {
        None,
        Itunes,
        WMP,
        Music,
        Folder
    }
}
