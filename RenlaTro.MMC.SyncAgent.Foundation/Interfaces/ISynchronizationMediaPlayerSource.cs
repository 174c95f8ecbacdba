using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>
    /// A source that also holds playlists. Playlists are addressed by string id. The playlist
    /// returned by AddPlaylist supplies the id used with GetPlaylistMediaFiles and
    /// AddFileToPlaylist.
    /// </summary>
    public interface ISynchronizationMediaPlayerSource: ISynchronizationSource
    {
        /// <summary>
        /// Gets all MediaPlaylists
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.IEnumerable<MediaPlaylist> GetMediaPlaylists();

        /// <summary>
        /// Gets all MediaFiles for the specified playlistId
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.IEnumerable<MediaFile> GetPlaylistMediaFiles(string playlistId);

        /// <summary>
        /// Adds a new MediaPlaylist
        /// </summary>
        /// <param name="playlistName"></param>
        /// <returns></returns>
        MediaPlaylist AddPlaylist(string playlistName);

        /// <summary>
        /// Adds a MediaFile to the specified playlist
        /// </summary>
        /// <param name="mediaFile">Media file to add to playlist</param>
        /// <param name="playlistId">Playlist to add the file to</param>
        void AddFileToPlaylist(MediaFile mediaFile, string playlistId);
    }
}
