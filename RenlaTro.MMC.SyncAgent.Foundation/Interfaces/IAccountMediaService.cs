using RenlaTro.Common.Fingerprint;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents service for each mm-client account media management</summary>
    public interface IAccountMediaService
    {
        /// <summary>Gets the synchronization time stamp of the mm-client account media</summary>
        long SyncTimeStamp { get; }

        /// <summary>Gets the mm-client account media</summary>
        /// <returns>Returns updated mm-client account media</returns>
        UpdatedAccountMedia GetUpdatedMedia();

        /// <summary>Tries to add the mm-client account media file</summary>
        /// <param name="mediaFile">The media file to be added to the mm-client account media</param>
        /// <param name="trackInfo">The track info of the media file to be added to the mm-client account media</param>
        /// <param name="accountMediaFileInfo">The mm-client account media file info</param>
        /// <returns>Returns if add operation of the mm-client account media file succeeded</returns>
        bool TryToAddMediaFile(MediaFile mediaFile, TrackInfo trackInfo, out AccountMediaFileInfo accountMediaFileInfo);

        /// <summary>Tries to add or update the mm-client account media play list</summary>
        /// <param name="mediaPlaylist">The media play list which will be added or updated within mm-client account media</param>
        /// <param name="addedOrUpdatedMediaPlaylist">The added or updated mm-client account media play list</param>
        /// <returns>Returns if add or update operation of the mm-client account media play list succeeded</returns>
        bool TryToAddOrUpdateMediaPlaylist(MediaPlaylist mediaPlaylist, out UserMediaPlaylist addedOrUpdatedMediaPlaylist);
    }
}
