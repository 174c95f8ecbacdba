/*
 * One row of the SQLite MediaFiles table, mapped by column name. The migrator copies every field
 * except Id into a UserMediaFile and its MediaFile.
 */
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities
{
    public class SqLiteMediaFile
    {
        [UsedImplicitly]
        public int Id { get; set; }
        public int TmusicId { get; set; }
        public string Name { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string Path { get; set; }        
        public string Checksum { get; set; }
        public bool Deleted { get; set; }
    }
}
