/*
 * Builds one SettingsSet from the name/value rows of the SQLite Settings table, read through
 * Dapper on a caller-supplied connection. GetSettingsSet loads all rows into a dictionary keyed by
 * Name, then fills each property through a typed helper. Every helper starts from GetStringValue,
 * so a missing row and an unparsable value both fall back to a default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Dapper;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Entities;
using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Interfaces;

namespace RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration.Repositories
{
    public class SettingsSetsRepository : ISettingsSetsRepository
    {
        private readonly SQLiteConnection _sqLiteConnection;

        public SettingsSetsRepository(SQLiteConnection sqLiteConnection)
        {
            _sqLiteConnection = sqLiteConnection;
        }

        public SettingsSet GetSettingsSet()
        {
            // ToDictionary throws if two rows share a Name or a Name is null. Lookups by the Id
            // constants are case-sensitive, so a row named "user" is not found.
            Dictionary<string, Settings> settings = _sqLiteConnection.Query<Settings>("SELECT * FROM Settings").ToDictionary(s => s.Name);
            var settingsSet = new SettingsSet
            {
                UserEmail = GetStringValue(settings, SettingsSet.UserEmailId),
                UserFirstName = GetStringValue(settings, SettingsSet.UserFirstNameId),
                Password = GetStringValue(settings, SettingsSet.PasswordId),
                FacebookApplicationAccessToken = GetStringValue(settings, SettingsSet.FacebookApplicationAccessTokenId),
                FingerprintHandle = GetStringValue(settings, SettingsSet.FingerprintHandleId),                
                MusicSourceType = GetSynchronizationSourceTypeValue(settings, SettingsSet.MusicSourceTypeId),
                MusicFolder = GetStringValue(settings, SettingsSet.MusicFolderId),
                SetupCompleted = GetBoolValue(settings, SettingsSet.SetupCompletedId),
                AutoSynchronize = GetBoolValue(settings, SettingsSet.AutoSynchronizeId),
                ApplicationAutoStart = GetBoolValue(settings, SettingsSet.ApplicationAutoStartId),                
                ShowNotifications = GetBoolValue(settings, SettingsSet.ShowNotificationsId),                
                UpdateTimestamp = GetLongValue(settings, SettingsSet.UpdateTimestampId),                                
            };
            return settingsSet;
        }

        /// <summary>
        /// A missing row gives an empty string, but a row whose Value is null gives null, so the
        /// typed helpers test with IsNullOrEmpty.
        /// </summary>
        private static string GetStringValue(IDictionary<string, Settings> settings, string valueId)
        {
            Settings setting;
            if (!settings.TryGetValue(valueId, out setting))
            {
                return string.Empty;
            }
            return setting.Value;
        }

        /// <summary>
        /// bool.TryParse accepts "True" or "false" in any letter case. "1", "yes", a missing row or
        /// an empty value all give false.
        /// </summary>
        private static bool GetBoolValue(IDictionary<string, Settings> settings, string valueId)
        {
            string stringValue = GetStringValue(settings, valueId);
            bool value;
            if (!string.IsNullOrEmpty(stringValue) && bool.TryParse(stringValue, out value))
            {
                return value;
            }
            return false;
        }

        /// <summary>
        /// Enum.TryParse without ignoreCase is case-sensitive: "Itunes" gives Itunes but "itunes"
        /// gives None. It also accepts numeric text, so "2" gives WMP and "7" gives an unnamed
        /// value.
        /// </summary>
        private static SqLiteSyncSourceType GetSynchronizationSourceTypeValue(IDictionary<string, Settings> settings, string valueId)
        {
            string stringValue = GetStringValue(settings, valueId);
            SqLiteSyncSourceType value;
            if (string.IsNullOrEmpty(stringValue) || !Enum.TryParse(stringValue, out value))
            {
                return SqLiteSyncSourceType.None;
            }
            return value;
        }

        /// <summary>
        /// Missing, empty or non-numeric text such as "abc" gives 0, as does a number outside the
        /// long range.
        /// </summary>
        private static long GetLongValue(IDictionary<string, Settings> settings, string valueId)
        {
            string stringValue = GetStringValue(settings, valueId);
            long value;
            if (string.IsNullOrEmpty(stringValue) || !long.TryParse(stringValue, out value))
            {
                return 0;
            }
            return value;
        }
    }
}
