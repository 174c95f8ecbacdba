/*
 * Declares the iTunes operations the media-player code needs: reading library playlists and
 * tracks, creating playlists, and adding files to the library or to a playlist.
 */
using System.Collections.Generic;
using iTunesLib;

namespace RenlaTro.MMC.MediaPlayers
{
    public interface IITunesProxy
    {
        IEnumerable<IITUserPlaylist> GetLibrarySourcePlaylists();
        IEnumerable<IITFileOrCDTrack> GetLibraryTracks();
        IEnumerable<IITFileOrCDTrack> GetPlaylistTracks(IITUserPlaylist playlist);
        IITPlaylist CreatePlaylist(string playlistName);
        IITOperationStatus AddFile(string filePath);
        IITOperationStatus AddTrackToPlaylist(string filePath, IITUserPlaylist playlist);
    }
}
