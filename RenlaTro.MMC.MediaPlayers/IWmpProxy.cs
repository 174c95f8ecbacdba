/*
 * Declares the Windows Media Player operations used here: an availability check, reading playlists
 * and the media collection, creating playlists, and adding files.
 */
using System.Collections.Generic;
using WMPLib;

namespace RenlaTro.MMC.MediaPlayers
{
    public interface IWmpProxy
    {
        bool IsAvailable { get; }
        IEnumerable<IWMPPlaylist> GetPlaylistCollection();
        IWMPPlaylist GetMediaCollection();
        IEnumerable<IWMPMedia> GetPlaylistMediaCollection(IWMPPlaylist wmpPlaylist);
        IWMPPlaylist NewPlaylist(string playlistName);
        IWMPMedia AddFileToMediaCollection(string filePath);
        void AddFileToPlaylist(string filePath, IWMPPlaylist playlist);
    }
}
