/*
 * Loads the whole SQLite MediaPlayLists table through Dapper, on a connection supplied by the
 * caller; this class neither opens nor disposes that connection.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Dapper;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Repositories
{
    public class MediaPlaylistsRepository : IMediaPlaylistsRepository
    {
        private readonly SQLiteConnection _sqLiteConnection;

        public MediaPlaylistsRepository(SQLiteConnection sqLiteConnection)
        {
            _sqLiteConnection = sqLiteConnection;
        }

        public ICollection<SqLiteMediaPlaylist> GetAll()
        {
            // ToList holds all rows in memory, so the list outlives the connection. An empty table
            // yields an empty list.
            return _sqLiteConnection.Query<SqLiteMediaPlaylist>("SELECT * FROM MediaPlayLists").ToList();
        }
    }
}
