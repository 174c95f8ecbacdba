/*
 * Groups the three SQLite repositories the migrator reads from. The migrator disposes it before
 * deleting the database file.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces
{
    public interface ISqLiteDbContext : IDisposable
    {
        ISettingsSetsRepository SettingsSetsRepository { get; }
        IMediaFilesRepository MediaFilesRepository { get; }
        IMediaPlaylistsRepository MediaPlaylistsRepository { get; }
    }
}
