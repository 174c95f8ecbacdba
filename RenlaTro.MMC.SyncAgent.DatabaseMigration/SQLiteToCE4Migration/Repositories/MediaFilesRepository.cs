/*
 * Loads the whole SQLite MediaFiles table through Dapper, on a connection passed in by the caller;
 * the repository never opens or disposes it.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Dapper;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Repositories
{
    public class MediaFilesRepository : IMediaFilesRepository
    {
        private readonly SQLiteConnection _sqLiteConnection;

        public MediaFilesRepository(SQLiteConnection sqLiteConnection)
        {
            _sqLiteConnection = sqLiteConnection;
        }

        public ICollection<SqLiteMediaFile> GetAll()
        {
            // ToList holds every row in memory, so the result stays usable after the connection
            // closes. An empty table gives an empty list.
            return _sqLiteConnection.Query<SqLiteMediaFile>("SELECT * FROM MediaFiles").ToList();
        }
    }
}
