/*
 * Base for both sign-in kinds, adding profile names, a fingerprint handle, app settings, a sync
 * source and the user's file and playlist links to the shared User.
 */
using System.Collections.Generic;
using RenlaTro.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public abstract class MmcUser : User
    {
        public string FirstName { get; set; }

        public string Surname { get; set; }

        public string FingerprintHandle { get; set; }

        public MmcAppSettingsSet AppSettingsSet { get; set; }

        public SynchronizationSourceEntity SynchronizationSource { get; set; }

        public ICollection<UserMediaFile> UserMediaFiles { get; set; }

        public ICollection<UserMediaPlaylist> UserMediaPlaylists { get; set; }

        /// <summary>
        /// Gives every user a default settings set, so AppSettingsSet is not null after
        /// construction; the collections stay null.
        /// </summary>
        protected MmcUser()
        {
            AppSettingsSet = new MmcAppSettingsSet();
        }
    }
}
