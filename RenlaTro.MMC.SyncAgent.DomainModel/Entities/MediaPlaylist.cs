/*
 * Describes a playlist by the player's own id and its name, joined to users through
 * UserMediaPlaylist rows and to its files through UserMediaFile entries.
 */
using System.Collections.Generic;
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class MediaPlaylist
    {
        private ICollection<UserMediaFile> _userMediaFiles;

        [UsedImplicitly]
        public int Id { get; set; }

        public string PlayerPlaylistId { get; set; }

        public string Name { get; set; }

        [UsedImplicitly]
        public ICollection<UserMediaPlaylist> UserMediaPlaylists { get; set; }

        /// <summary>
        /// Stays null until it is assigned, because nothing here creates an empty collection.
        /// </summary>
        public ICollection<UserMediaFile> UserMediaFiles
        { 
            get
            {
                return _userMediaFiles;
            }
            [UsedImplicitly]
            set
            {
                _userMediaFiles = value;
            }
        }
    }
}
