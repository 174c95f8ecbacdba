/*
 * One row of the SQLite MediaPlayLists table. The migrator copies every field but Id into a
 * UserMediaPlaylist.
 */
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities
{
    public class SqLiteMediaPlaylist
    {
        [UsedImplicitly]
        public int Id { get; set; }
        public int TmusicId { get; set; }
        public string Name { get; set; }
        public bool Deleted { get; set; }
        public string PlayerPlayListId { get; set; }
    }
}
