/*
 * Reads every SQLite playlist row into a collection that the migrator maps to CE playlists.
 */
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces
{
    public interface IMediaPlaylistsRepository
    {
        ICollection<SqLiteMediaPlaylist> GetAll();
    }
}
