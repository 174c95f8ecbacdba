/*
 * Moves one user's data from the old SQLite database file into the CE store behind IMmcUnitOfWork.
 * Migration runs only when the SQLite file exists in the application directory and the CE store
 * has no users. Migrate reads the settings and, if setup was completed, builds one MmcUser with
 * its media files and playlists through the CreateFrom overloads and GetFrom. It then adds the
 * user and saves the unit of work. Afterwards it disposes the SQLite context and deletes the file,
 * so later checks return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration
{
    public class SqLiteToCe4Migrator : IDatabaseMigrator
    {
        private readonly ILogger _logger;
        private readonly IMmcUnitOfWork _unitOfWork;
        private readonly IUsersRepository _usersRepository;
        private readonly ISqLiteDbContext _sqLiteDbContext;
        private readonly IFileManager _fileManager;
        /// <summary>
        /// Full path of the SQLite database file, fixed at construction. Both the existence check
        /// and the final deletion use it.
        /// </summary>
        private readonly string _sqLiteDbFilePath;

        public SqLiteToCe4Migrator(IMmcUnitOfWork unitOfWork, ISqLiteDbContext sqLiteDbContext, IFileManager fileManager, IEnvironmentInfoService environmentInfoService, ILogger logger)
        {
            _logger = logger;
            _unitOfWork = unitOfWork;
            // Users are added through the unit of work's own repository, so the single Save call
            // in Migrate commits them.
            _usersRepository = unitOfWork.UsersRepository;
            _sqLiteDbContext = sqLiteDbContext;
            _fileManager = fileManager;
            
            _sqLiteDbFilePath = Path.Combine(environmentInfoService.ApplicationDirectory, SqLiteDbContext.DatabaseName);
        }

        public bool CheckIsMigrationRequired()
        {            
            bool isSqLiteDbFound = _fileManager.FileExists(_sqLiteDbFilePath);
            // Any user row at all means the CE store is already in use. For example, file present
            // with one user gives false; file present with no users gives true.
            bool isCeDbUserFound = _usersRepository.GetQuery().Any();
            bool isMigrationRequired = isSqLiteDbFound && !isCeDbUserFound;
            return isMigrationRequired;
        }

        public void Migrate()
        {
            // Migrate repeats the check itself. When migration is not required it only logs a
            // warning and leaves the SQLite file in place.
            if (!CheckIsMigrationRequired())
            {
                _logger.LogWarning("SqLite to CE4 migration is not required.");
                return;
            }

            SettingsSet sqLiteSettingSet = _sqLiteDbContext.SettingsSetsRepository.GetSettingsSet();

            // An unfinished setup migrates nothing, yet execution still reaches the disposal and
            // deletion below.
            if (sqLiteSettingSet.SetupCompleted)
            {
                ICollection<SqLiteMediaFile> sqLiteMediaFiles = _sqLiteDbContext.MediaFilesRepository.GetAll();
                ICollection<SqLiteMediaPlaylist> sqLiteMediaPlayLists = _sqLiteDbContext.MediaPlaylistsRepository.GetAll();
                MmcUser user = CreateFrom(sqLiteSettingSet);
                // Each row becomes a new UserMediaFile; the SQLite Id is not carried over.
                user.UserMediaFiles = sqLiteMediaFiles.Select(CreateFrom).ToList();                
                user.UserMediaPlaylists = sqLiteMediaPlayLists.Select(CreateFrom).ToList();
                _usersRepository.Add(user);
                // Nothing is written until this Save. The counts logged next come from the lists
                // built above, not from the store.
                _unitOfWork.Save();
                _logger.Log(string.Format("User {0} have been successfully migrated.", user.Email));
                _logger.Log(string.Format("{0} media files have been migrated.", user.UserMediaFiles.Count));
                _logger.Log(string.Format("{0} media playlists have been migrated.", user.UserMediaPlaylists.Count));
            }
            else
            {
                _logger.LogWarning("SqLite user is not set up.");
            }

            // The context is disposed before its file is deleted, and Dispose below disposes it
            // again. Deletion happens for completed and unfinished setups alike, after which
            // CheckIsMigrationRequired returns false.
            _sqLiteDbContext.Dispose();
            _fileManager.DeleteFile(_sqLiteDbFilePath);            
        }

        /// <summary>
        /// Disposes both the SQLite context and the unit of work handed to the constructor, so the
        /// migrator takes over their lifetime.
        /// </summary>
        public void Dispose()
        {
            _sqLiteDbContext.Dispose();
            _unitOfWork.Dispose();
        }

        /// <summary>
        /// Chooses the user type by the access token. Null or empty gives an MmcInternalUser
        /// carrying the stored password flagged as hashed; any other text gives an MmcFacebookUser
        /// with that token.
        /// </summary>
        private static MmcUser CreateFrom(SettingsSet settingsSet)
        {
            string accessToken = settingsSet.FacebookApplicationAccessToken;
            MmcUser setupUser;
            if (string.IsNullOrEmpty(accessToken))
            {
                setupUser = new MmcInternalUser
                {
                    Password = settingsSet.Password,
                    IsHashedPassword = true                    
                };
            }
            else
            {
                setupUser = new MmcFacebookUser
                {
                    AccessToken = accessToken
                };
            }
            setupUser.Email = settingsSet.UserEmail;
            setupUser.FirstName = settingsSet.UserFirstName;
            setupUser.FingerprintHandle = settingsSet.FingerprintHandle;
            // LastLoginDate is the local time of migration, not a value from SQLite.
            setupUser.LastLoginDate = DateTime.Now;
            setupUser.AppSettingsSet.IsSetupCompleted = settingsSet.SetupCompleted;
            setupUser.AppSettingsSet.IsAppAutoStart = settingsSet.ApplicationAutoStart;
            setupUser.AppSettingsSet.IsAppAutoSync = settingsSet.AutoSynchronize;
            setupUser.AppSettingsSet.ShouldShowNotifications = settingsSet.ShowNotifications;
            setupUser.AppSettingsSet.LastSyncTimeStamp = settingsSet.UpdateTimestamp;
            // With None, SynchronizationSource stays unset, which also keeps None out of GetFrom,
            // whose default case throws.
            if (settingsSet.MusicSourceType != SqLiteSyncSourceType.None)
            {
                setupUser.SynchronizationSource = GetFrom(settingsSet.MusicSourceType, settingsSet.MusicFolder);
            }
            return setupUser;
        }

        /// <summary>
        /// TmusicId and Deleted stay on the link entity, while the descriptive fields and the
        /// checksum go into a new MediaFile.
        /// </summary>
        private static UserMediaFile CreateFrom(SqLiteMediaFile sqLiteMediaFile)
        {
            return new UserMediaFile
            {
                TmusicId = sqLiteMediaFile.TmusicId,
                Deleted = sqLiteMediaFile.Deleted,
                MediaFile = new MediaFile
                {
                    Name = sqLiteMediaFile.Name,
                    Album = sqLiteMediaFile.Album,
                    Artist = sqLiteMediaFile.Artist,
                    CheckSum = sqLiteMediaFile.Checksum,
                    Path = sqLiteMediaFile.Path
                }
            };
        }

        /// <summary>
        /// TmusicId and Deleted go on the link; the name and player playlist id go on a new
        /// MediaPlaylist.
        /// </summary>
        private static UserMediaPlaylist CreateFrom(SqLiteMediaPlaylist sqLiteMediaPlaylist)
        {
            return new UserMediaPlaylist
            {
                TmusicId = sqLiteMediaPlaylist.TmusicId,
                Deleted = sqLiteMediaPlaylist.Deleted,
                MediaPlaylist = new MediaPlaylist
                {
                    Name = sqLiteMediaPlaylist.Name,
                    PlayerPlaylistId = sqLiteMediaPlaylist.PlayerPlayListId
                }
            };
        }

        /// <summary>
        /// Maps the SQLite source kind onto SynchronizationSourceType, with MusicFolder as the
        /// download folder in every case.
        /// </summary>
        private static SynchronizationSourceEntity GetFrom(SqLiteSyncSourceType type, string folderPath)
        {
            switch (type)
            {
                case SqLiteSyncSourceType.Itunes:
                    return new SynchronizationSourceEntity { Type = SynchronizationSourceType.Itunes, DownloadFolderPath = folderPath };
                case SqLiteSyncSourceType.WMP:
                    return new SynchronizationSourceEntity { Type = SynchronizationSourceType.Wmp, DownloadFolderPath = folderPath };
                case SqLiteSyncSourceType.Music:
                    return new SynchronizationSourceEntity { Type = SynchronizationSourceType.MyMusicFolder, DownloadFolderPath = folderPath };
                // A Folder source becomes a custom-folders source whose only synchronization
                // folder is the same path as its download folder.
                case SqLiteSyncSourceType.Folder:
                    return new CustomFoldersSynchronizationSourceEntity
                    {
                        Type = SynchronizationSourceType.CustomFolders,
                        DownloadFolderPath = folderPath,
                        SynchronizationFolders = new List<SynchronizationFolder>
                        {
                            new SynchronizationFolder { Path = folderPath}
                        }
                    };
                // Reached for None and for any unnamed numeric value that Enum.TryParse accepted,
                // such as "7".
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }
    }
}
