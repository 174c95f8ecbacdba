/*
 * Reads every row of the SQLite media-file table into a collection for migration.
 */
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces
{
    public interface IMediaFilesRepository
    {
        ICollection<SqLiteMediaFile> GetAll();
    }
}
