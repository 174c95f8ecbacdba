/*
 * Typed view of the SQLite settings rows. Each Id constant is the Name of one row, and
 * SettingsSetsRepository parses that row's Value into the matching property. The migrator copies
 * these properties onto the new CE user and its app settings.
 */
namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities
{
    public class SettingsSet
    {
        /// <summary>
        /// Row names looked up in the Settings table. A name with no row leaves its property at an
        /// empty string, false, zero or None.
        /// </summary>
        public const string UserEmailId = "USER";
        public const string UserFirstNameId = "USER_FIRST_NAME";
        public const string PasswordId = "PASSWORD";
        public const string FacebookApplicationAccessTokenId = "FACEBOOK_APPLICATION_ACCESS_TOKEN";
        public const string FingerprintHandleId = "FINGERPRINT_HANDLE";
        public const string MusicSourceTypeId = "MUSIC_SOURCE_TYPE";
        public const string MusicFolderId = "MUSIC_FOLDER";
        public const string SetupCompletedId = "SETUP_COMPLETED";
        public const string AutoSynchronizeId = "AUTO_SYNCHRONIZE";
        public const string ApplicationAutoStartId = "APPLICATION_AUTO_START";
        public const string ShowNotificationsId = "SHOW_NOTIFICATIONS";
        public const string UpdateTimestampId = "UPDATE_TIMESTAMP";

        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string Password { get; set; }
        public string FacebookApplicationAccessToken { get; set; }
        public string FingerprintHandle { get; set; }        
        /// <summary>
        /// None when the row is missing or cannot be parsed; the migrator then sets no
        /// synchronization source.
        /// </summary>
        public SqLiteSyncSourceType MusicSourceType { get; set; }
        public string MusicFolder { get; set; }   
        public bool SetupCompleted { get; set; }
        public bool AutoSynchronize { get; set; }
        public bool ApplicationAutoStart { get; set; }        
        public bool ShowNotifications { get; set; }        
        public long UpdateTimestamp { get; set; }        
    }
}
