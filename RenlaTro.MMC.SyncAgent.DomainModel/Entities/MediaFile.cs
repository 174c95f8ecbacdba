/*
 * Describes one media file with its tags, path, checksum, sync and ignore flags and fingerprint
 * result, and links it to users through UserMediaFile rows. The fingerprint provider is kept as a
 * plain int and exposed as the enum by casting in both directions, so the int is the stored form.
 */
using System.Collections.Generic;
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class MediaFile
    {
        /// <summary>
        /// Backing field shared by both provider properties; a new instance holds 0, which reads as
        /// Gracenote.
        /// </summary>
        private int _fingerprintProviderInt;

        [UsedImplicitly]
        public int Id { get; set; }

        public string FingerprintId { get; set; }

        public float FingerprintScore { get; set; }

        public int FingerprintProviderInt
        {
            get
            {
                return _fingerprintProviderInt;
            }
            
            [UsedImplicitly]
            set
            {
                _fingerprintProviderInt = value;
            }
        }

        /// <summary>
        /// The cast has no range check, so an int with no matching member, such as 5, comes back as
        /// an undefined enum value instead of failing.
        /// </summary>
        public FingerprintProvider FingerprintProvider
        {
            get
            {
                return (FingerprintProvider)FingerprintProviderInt;
            }
            set
            {
                FingerprintProviderInt = (int)value;
            }
        }

        public string Name { get; set; }

        public string Artist { get; set; }

        public string Album { get; set; }

        public string Path { get; set; }

        public string CheckSum { get; set; }

        public bool IsSynced { get; set; }

        public bool IsIgnored { get; set; }

        [UsedImplicitly]
        public ICollection<UserMediaFile> UserMediaFiles { get; set; }

    }
}
