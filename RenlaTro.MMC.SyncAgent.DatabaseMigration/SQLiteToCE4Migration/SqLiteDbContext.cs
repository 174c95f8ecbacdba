/*
 * Opens the SQLite database file SyncAgent.db in the application directory and exposes
 * settings-set, media-file and playlist repositories that all share that one connection. The
 * constructor either opens the connection or, when the file is missing and creation is not
 * requested, leaves the context marked disposed with no connection. Each repository is created on
 * first access and cached. Dispose releases the connection once.
 */
using System.Data.SQLite;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Repositories;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration
{
    using System;
    using System.IO;

    public class SqLiteDbContext : ISqLiteDbContext, IDisposable
    {
        public const string DatabaseName = "SyncAgent.db";

        private SQLiteConnection _sqLiteConnection;

        private bool _disposed;

        private ISettingsSetsRepository _settingsSetsRepository;

        private IMediaFilesRepository _mediaFilesRepository;

        private IMediaPlaylistsRepository _mediaPlaylistsRepository;

        #region ISqLiteDbContext members

        /// <summary>
        /// Built on first access and then cached, so every later call returns the same instance
        /// bound to the connection opened in the constructor.
        /// </summary>
        public ISettingsSetsRepository SettingsSetsRepository
            => _settingsSetsRepository ?? (_settingsSetsRepository = new SettingsSetsRepository(_sqLiteConnection));

        /// <summary>
        ///     Gets MediaFilesRepository
        /// </summary>
        public IMediaFilesRepository MediaFilesRepository
            => _mediaFilesRepository ?? (_mediaFilesRepository = new MediaFilesRepository(_sqLiteConnection));

        /// <summary>
        ///     Gets MediaPlaylistsRepository
        /// </summary>
        public IMediaPlaylistsRepository MediaPlaylistsRepository
            => _mediaPlaylistsRepository ?? (_mediaPlaylistsRepository = new MediaPlaylistsRepository(_sqLiteConnection));

        #endregion

        /// <summary>
        ///     Initializes a new instance of the class.
        /// </summary>
        /// <param name="environmentInfoService">Environment Information Service</param>
        /// <param name="shouldBeCreatedIfDoesNotExist">If should be create a database if it does not exists</param>
        public SqLiteDbContext(IEnvironmentInfoService environmentInfoService, bool shouldBeCreatedIfDoesNotExist = false)
        {
            var dbPath = Path.Combine(environmentInfoService.ApplicationDirectory, DatabaseName);
            // When creation is requested, opening the connection below lets SQLite create the
            // missing file.
            if (!File.Exists(dbPath) && !shouldBeCreatedIfDoesNotExist)
            {
                // Marking the context disposed here turns a later Dispose into a no-op, since no
                // connection was opened.
                _disposed = true;
                return;
            }

            _sqLiteConnection = new SQLiteConnection($"Data Source={dbPath};Version=3");

            _sqLiteConnection.Open();

            _disposed = false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // This guard makes repeated Dispose calls harmless.
            if (_disposed)
                return;

            if (disposing)
            {
                if (_sqLiteConnection != null)
                    _sqLiteConnection.Dispose();
            }

            // Clearing the field and setting the flag ensure the connection is released only once.
            _sqLiteConnection = null;
            _disposed = true;
        }
    }
}
