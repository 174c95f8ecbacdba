using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents mm-client account local media management</summary>
    public interface ILocalMediaService
    {
        /// <summary>Gets the list of media files from the mm-client account media</summary>
        /// <returns>The list of media files from the mm-client account media</returns>
        IEnumerable<UserMediaFile> GetMediaFiles();

        /// <summary>Gets the list of media play lists from the mm-client account media</summary>
        /// <returns>The list of media play lists from the mm-client account media</returns>
        IEnumerable<UserMediaPlaylist> GetMediaPlaylists();

        /// <summary>Gets the mm-client account shared media file from the mm-client account media</summary>
        /// <param name="mediaFile">The mm-client account media file</param>
        /// <returns>The mm-client account shared media file</returns>
        MediaFile GetSharedMediaFile(MediaFile mediaFile);

        /// <summary>Adds the mm-client account media file to the mm-client account media</summary>
        /// <param name="userMediaFile">The mm-client account media file which should be added to the mm-client media</param>
        void AddMediaFile(UserMediaFile userMediaFile);

        /// <summary>Updates the mm-client account media file within mm-client account media</summary>
        /// <param name="userMediaFile">The mm-client account media file which should be updated</param>
        void UpdateMediaFile(UserMediaFile userMediaFile);

        /// <summary>Deletes the collection of mm-client account media files from the mm-client account media</summary>
        /// <param name="userMediaFiles">The collection of mm-client account media file which should be deleted</param>
        void DeleteMediaFiles(IEnumerable<UserMediaFile> userMediaFiles);

        /// <summary>Adds the mm-client account media play list to the mm-client account media</summary>
        /// <param name="userMediaPlaylist">The mm-client account media play list which should be added to the mm-client media</param>
        void AddMediaPlaylist(UserMediaPlaylist userMediaPlaylist);

        /// <summary>Clears all the mm-client account media data from the mm-client account media</summary>
        void ClearUserMediaData();

        /// <summary>Updates the mm-client account media play list within mm-client account media</summary>
        /// <param name="userMediaPlaylist">The mm-client account media play list which should be updated</param>
        void UpdateMediaPlaylist(UserMediaPlaylist userMediaPlaylist);
    }
}
