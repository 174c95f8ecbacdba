/*
 * Holds the media files and playlists changed on the account, as filled by GetUpdatedMedia.
 */
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService
{
  public class UpdatedAccountMedia
  {
    public ICollection<UserMediaPlaylist> UpdatedMediaPlaylists { get; set; }

    public ICollection<UserMediaFile> UpdatedMediaFiles { get; set; }
  }
}
