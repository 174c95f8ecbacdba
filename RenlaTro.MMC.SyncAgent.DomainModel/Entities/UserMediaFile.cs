/*
 * Links one user to one media file by ids and navigations, with a TmusicId and a Deleted flag;
 * many users can share a MediaFile this way, and each link can also belong to playlists.
 */
using System.Collections.Generic;
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class UserMediaFile
    {
        private int _mediaFileId;

        public int UserId { get; set; }

        [UsedImplicitly]
        public MmcUser User { get; set; }

        public int MediaFileId
        {
            get { return _mediaFileId; }
            [UsedImplicitly]
            set { _mediaFileId = value; }
        }

        public MediaFile MediaFile { get; set; }

        public int TmusicId { get; set; }

        public bool Deleted { get; set; }

        [UsedImplicitly]
        public ICollection<MediaPlaylist> MediaPlaylists { get; set; }

    }
}
