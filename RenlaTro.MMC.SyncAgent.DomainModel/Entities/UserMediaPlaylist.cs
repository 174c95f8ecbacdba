/*
 * Links one user to one playlist by ids and navigations, with a TmusicId and a Deleted flag, in
 * the same way UserMediaFile links users to files.
 */
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class UserMediaPlaylist
    {
        private int _mediaPlaylistId;

        public int UserId { get; set; }
        [UsedImplicitly]
        public MmcUser User { get; set; }

        public int MediaPlaylistId
        {
            get { return _mediaPlaylistId; }
            [UsedImplicitly]
            set { _mediaPlaylistId = value; }
        }

        public MediaPlaylist MediaPlaylist { get; set; }

        public int TmusicId { get; set; }

        public bool Deleted { get; set; }
    }
}
