/*
 * Tests the local store through its unit of work and repositories, and the migrator that moves an
 * old SQLite file into it. The constructor deletes both store files and forces the database to
 * initialize, so each test begins from an empty, fully built store. Data is written in one unit of
 * work and read in another, so the checks see what was saved rather than objects still held in
 * memory. WriteOldStore builds the old file with its three tables, and CreateMigrator joins it to
 * the store.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Store
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;

    using Dapper;

    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.Logger;
    using RenlaTro.Common.SystemUtilities;
    using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Repositories;
    using RenlaTro.MMC.SyncAgent.Repositories.Implementations;

    using Xunit;

    /// <summary>
    /// The store lives in the application directory, so every test starts from a new, fully migrated one.
    /// </summary>
    [Collection("Local store")]
    public class LocalStoreTests
    {
        /// <summary>
        /// Gives the application directory in which both store files live.
        /// </summary>
        private static readonly IEnvironmentInfoService Environment = new EnvironmentInfoService(new CommonConfigManager());
        /// <summary>
        /// The old SQLite file that WriteOldStore creates and the migrator reads.
        /// </summary>
        private static readonly string OldStorePath = Path.Combine(Environment.ApplicationDirectory, "SyncAgent.db");

        public LocalStoreTests()
        {
            // File.Delete does not throw when the file is absent, so the first test runs on a
            // clean directory too.
            File.Delete(Path.Combine(Environment.ApplicationDirectory, "SyncAgent.sdf"));
            File.Delete(OldStorePath);
            using (var context = new MmcDbContext())
            {
                // Passing true runs the initializer even if it already ran in this app domain,
                // rebuilding the just-deleted store.
                context.Database.Initialize(true);
            }
        }

        [StoreFact]
        public void UserWithCustomFoldersIsReadBackByLastLoginAndByEmail()
        {
            // This user's last login is one day after the other user's, so
            // GetUserWithLastLoginDate should return it.
            var user = new MmcInternalUser { Email = "ann@example.com", Password = "secret", FirstName = "Ann", LastLoginDate = new DateTime(2014, 5, 2) };
            user.AppSettingsSet.IsSetupCompleted = true;
            user.AppSettingsSet.IsAppAutoSync = true;
            user.AppSettingsSet.LastSyncTimeStamp = 42;
            user.SynchronizationSource = new CustomFoldersSynchronizationSourceEntity
            {
                Type = SynchronizationSourceType.CustomFolders,
                DownloadFolderPath = "/music/in",
                SynchronizationFolders = new List<SynchronizationFolder> { new SynchronizationFolder { Path = "/music/a" }, new SynchronizationFolder { Path = "/music/b" } }
            };
            var earlierUser = new MmcFacebookUser { Email = "bob@example.com", AccessToken = "token", LastLoginDate = new DateTime(2014, 5, 1) };
            // Both users are saved together, then read back through separate units of work.
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                unitOfWork.UsersRepository.Add(user);
                unitOfWork.UsersRepository.Add(earlierUser);
                unitOfWork.Save();
            }

            MmcUser byLastLogin;
            MmcUser byEmail;
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                byLastLogin = unitOfWork.UsersRepository.GetUserWithLastLoginDate();
            }
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                byEmail = unitOfWork.UsersRepository.GetUserByEmail("ann@example.com");
            }

            // The two lookups must return the same internal user with every field intact.
            foreach (var read in new[] { byLastLogin, byEmail })
            {
                var internalUser = Assert.IsType<MmcInternalUser>(read);
                Assert.Equal("secret", internalUser.Password);
                Assert.Equal("Ann", internalUser.FirstName);
                Assert.True(internalUser.AppSettingsSet.IsSetupCompleted);
                Assert.True(internalUser.AppSettingsSet.IsAppAutoSync);
                Assert.Equal(42, internalUser.AppSettingsSet.LastSyncTimeStamp);
                var source = Assert.IsType<CustomFoldersSynchronizationSourceEntity>(internalUser.SynchronizationSource);
                Assert.Equal(SynchronizationSourceType.CustomFolders, source.Type);
                Assert.Equal("/music/in", source.DownloadFolderPath);
                // Sorted because the order in which the folders come back is not what is being
                // tested.
                Assert.Equal(new[] { "/music/a", "/music/b" }, source.SynchronizationFolders.Select(f => f.Path).OrderBy(p => p));
            }
        }

        [StoreFact]
        public void UsersMediaFileAndPlaylistAreSavedThenDeleted()
        {
            int userId;
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                var user = new MmcFacebookUser { Email = "bob@example.com", AccessToken = "token", LastLoginDate = DateTime.Now };
                unitOfWork.UsersRepository.Add(user);
                // Saved first so the store assigns the user's id before the child rows refer to
                // it.
                unitOfWork.Save();
                userId = user.Id;
                unitOfWork.GetRepository<UserMediaFile>().Add(new UserMediaFile
                {
                    UserId = userId,
                    TmusicId = 7,
                    MediaFile = new MediaFile { Name = "Song", Path = "/music/a/song.mp3", CheckSum = "abc", FingerprintId = "fp", FingerprintScore = 0.5f, IsSynced = true }
                });
                unitOfWork.GetRepository<UserMediaPlaylist>().Add(new UserMediaPlaylist
                {
                    UserId = userId,
                    TmusicId = 8,
                    MediaPlaylist = new MediaPlaylist { Name = "Mix", PlayerPlaylistId = "p1" }
                });
                unitOfWork.Save();
            }

            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                var user = unitOfWork.UsersRepository.GetUserByEmail("bob@example.com");
                var files = unitOfWork.GetRepository<UserMediaFile>();
                var playlists = unitOfWork.GetRepository<UserMediaPlaylist>();
                // The lambda asks GetQuery to load MediaFile with each row, so its path, score and
                // flag can be read.
                var file = Assert.Single(files.GetQuery(m => m.MediaFile).Where(m => m.UserId == userId).ToList());
                Assert.Equal(7, file.TmusicId);
                Assert.Equal("/music/a/song.mp3", file.MediaFile.Path);
                Assert.Equal(0.5f, file.MediaFile.FingerprintScore);
                Assert.True(file.MediaFile.IsSynced);
                // Loads each playlist with its MediaPlaylist and that playlist's UserMediaFiles.
                var playlist = Assert.Single(playlists.GetQuery(m => m.MediaPlaylist, m => m.MediaPlaylist.UserMediaFiles).Where(m => m.UserId == userId).ToList());
                Assert.Equal("Mix", playlist.MediaPlaylist.Name);

                // The user's own tracked collections, as the media service hands them over.
                files.DeleteAll(user.UserMediaFiles);
                playlists.DeleteAll(user.UserMediaPlaylists);
                // Both deletions are written in one save.
                unitOfWork.Save();
            }

            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                // A new unit of work confirms that the deletes reached the store.
                Assert.Empty(unitOfWork.GetRepository<UserMediaFile>().GetQuery().Where(m => m.UserId == userId));
                Assert.Empty(unitOfWork.GetRepository<UserMediaPlaylist>().GetQuery().Where(m => m.UserId == userId));
            }
        }

        [StoreFact]
        public void SetUpOldStoreIsMigratedIntoUserAndDeleted()
        {
            WriteOldStore(setupCompleted: true);

            using (var migrator = CreateMigrator())
            {
                // Migration is required while the old file exists and the new store has no user.
                Assert.True(migrator.CheckIsMigrationRequired());
                migrator.Migrate();
            }

            // A successful migration removes the old file.
            Assert.False(File.Exists(OldStorePath));
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                var user = Assert.IsType<MmcInternalUser>(unitOfWork.UsersRepository.GetUserByEmail("old@example.com"));
                Assert.Equal("hash", user.Password);
                // The old store held only the hash, so the migrated user is marked as hashed.
                Assert.True(user.IsHashedPassword);
                Assert.Equal("Olga", user.FirstName);
                Assert.True(user.AppSettingsSet.IsSetupCompleted);
                Assert.True(user.AppSettingsSet.IsAppAutoSync);
                Assert.False(user.AppSettingsSet.ShouldShowNotifications);
                // UPDATE_TIMESTAMP becomes LastSyncTimeStamp, and SHOW_NOTIFICATIONS "False" turns
                // notifications off.
                Assert.Equal(1234, user.AppSettingsSet.LastSyncTimeStamp);
                var source = Assert.IsType<CustomFoldersSynchronizationSourceEntity>(user.SynchronizationSource);
                Assert.Equal(SynchronizationSourceType.CustomFolders, source.Type);
                // MUSIC_SOURCE_TYPE "Folder" becomes a CustomFolders source holding the one
                // MUSIC_FOLDER path.
                Assert.Equal("/music", Assert.Single(source.SynchronizationFolders).Path);
                var file = Assert.Single(unitOfWork.GetRepository<UserMediaFile>().GetQuery(m => m.MediaFile).Where(m => m.UserId == user.Id).ToList());
                Assert.Equal(11, file.TmusicId);
                Assert.Equal("c1", file.MediaFile.CheckSum);
                Assert.Equal("/music/one.mp3", file.MediaFile.Path);
                var playlist = Assert.Single(unitOfWork.GetRepository<UserMediaPlaylist>().GetQuery(m => m.MediaPlaylist).Where(m => m.UserId == user.Id).ToList());
                // The Deleted flag of the old playlist row is carried over.
                Assert.True(playlist.Deleted);
                Assert.Equal("pl-1", playlist.MediaPlaylist.PlayerPlaylistId);
            }

            // An old file that turns up again is left alone once the store has a user.
            WriteOldStore(setupCompleted: true);
            using (var migrator = CreateMigrator())
            {
                // The rewritten file is present, yet the check now answers false.
                Assert.False(migrator.CheckIsMigrationRequired());
            }
        }

        [StoreFact]
        public void OldStoreNotSetUpIsDeletedWithoutUser()
        {
            // SETUP_COMPLETED is "False", so no user is expected after migration.
            WriteOldStore(setupCompleted: false);

            using (var migrator = CreateMigrator())
            {
                // Migrated without asking first; the old file is still deleted.
                migrator.Migrate();
            }

            Assert.False(File.Exists(OldStorePath));
            using (var unitOfWork = new MmcUnitOfWork<MmcDbContext>())
            {
                // No user at all means nothing was created from the old file.
                Assert.Null(unitOfWork.UsersRepository.GetUserWithLastLoginDate());
            }
        }

        private static SqLiteToCe4Migrator CreateMigrator()
        {
            // Each call builds its own unit of work and SQLite context on the same application
            // directory.
            return new SqLiteToCe4Migrator(new MmcUnitOfWork<MmcDbContext>(), new SqLiteDbContext(Environment), new FileManager(), Environment, new NLogLogger());
        }

        /// <summary>
        /// Writes the old store's three tables as its entities read them.
        /// </summary>
        private static void WriteOldStore(bool setupCompleted)
        {
            // Setting names and string values as the old store keeps them; bool.ToString gives
            // "True" or "False".
            var settings = new Dictionary<string, string>
            {
                { "USER", "old@example.com" },
                { "USER_FIRST_NAME", "Olga" },
                { "PASSWORD", "hash" },
                { "MUSIC_SOURCE_TYPE", "Folder" },
                { "MUSIC_FOLDER", "/music" },
                { "SETUP_COMPLETED", setupCompleted.ToString() },
                { "AUTO_SYNCHRONIZE", "True" },
                { "SHOW_NOTIFICATIONS", "False" },
                { "UPDATE_TIMESTAMP", "1234" }
            };
            // The tables are created without IF NOT EXISTS, so the file must be absent; the
            // constructor deletes it, and so does each successful migration before the second
            // write.
            using (var connection = new SQLiteConnection("Data Source=" + OldStorePath))
            {
                connection.Open();
                connection.Execute("CREATE TABLE Settings (Name TEXT PRIMARY KEY, Value TEXT)");
                connection.Execute("CREATE TABLE MediaFiles (Id INTEGER PRIMARY KEY, TmusicId INTEGER, Name TEXT, Artist TEXT, Album TEXT, Path TEXT, Checksum TEXT, Deleted BOOLEAN)");
                connection.Execute("CREATE TABLE MediaPlayLists (Id INTEGER PRIMARY KEY, TmusicId INTEGER, Name TEXT, Deleted BOOLEAN, PlayerPlayListId TEXT)");
                // Dapper runs the insert once for each element of the sequence, giving one row per
                // setting.
                connection.Execute("INSERT INTO Settings (Name, Value) VALUES (@Key, @Value)", settings.Select(s => new { s.Key, s.Value }));
                // One media file, not deleted, which the migration turns into the user's single
                // UserMediaFile.
                connection.Execute(
                    "INSERT INTO MediaFiles (TmusicId, Name, Artist, Album, Path, Checksum, Deleted) VALUES (@TmusicId, @Name, @Artist, @Album, @Path, @Checksum, @Deleted)",
                    new { TmusicId = 11, Name = "One", Artist = "Band", Album = "First", Path = "/music/one.mp3", Checksum = "c1", Deleted = false });
                // One playlist row already marked deleted, to check that the flag survives
                // migration.
                connection.Execute(
                    "INSERT INTO MediaPlayLists (TmusicId, Name, Deleted, PlayerPlayListId) VALUES (@TmusicId, @Name, @Deleted, @PlayerPlayListId)",
                    new { TmusicId = 21, Name = "Old mix", Deleted = true, PlayerPlayListId = "pl-1" });
            }
        }
    }
}
