/*
 * Wraps a Windows Media Player COM object behind IWmpProxy. The Player property creates one
 * instance lazily and keeps it for later calls, while IsAvailable only tests whether construction
 * succeeds. The two enumeration methods are iterators, so no COM call runs until the caller starts
 * enumerating.
 */
using System;
using System.Collections.Generic;
using RenlaTro.Common.Annotations;
using WMPLib;

namespace RenlaTro.MMC.MediaPlayers
{
    [UsedImplicitly]
    public class WmpProxy : IWmpProxy
    {
        private const string MediaIdField = "UserCustomIdField";
        private WindowsMediaPlayer _player;
        private WindowsMediaPlayer Player
        {
            get { return _player ?? (_player = new WindowsMediaPlayer()); }
        }

        public bool IsAvailable
        {
            get
            {
                try
                {
                    // A separate throwaway instance is built on every check; the result is not
                    // cached and _player is left untouched.
                    var _ = new WindowsMediaPlayer();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public IEnumerable<IWMPPlaylist> GetPlaylistCollection()
        {
            IWMPPlaylistArray playlistArray = Player.playlistCollection.getAll();
            for (int index = 0; index < playlistArray.count; index++)
            {
                yield return playlistArray.Item(index);
            }
        }

        public IEnumerable<IWMPMedia> GetPlaylistMediaCollection(IWMPPlaylist wmpPlaylist)
        {
            for (int index = 0; index < wmpPlaylist.count; index++)
            {
                yield return wmpPlaylist[index];
            }
        }

        public IWMPPlaylist GetMediaCollection()
        {
            return Player.mediaCollection.getAll();
        }

        public IWMPPlaylist NewPlaylist(string playlistName)
        {
            return Player.playlistCollection.newPlaylist(playlistName);
        }

        public IWMPMedia AddFileToMediaCollection(string filePath)
        {
            return Player.mediaCollection.add(filePath);
        }

        public void AddFileToPlaylist(string filePath, IWMPPlaylist playlist)
        {
            var wmpmedia = Player.newMedia(filePath);
            // Each call stamps the new media item with a fresh GUID under the custom attribute, so
            // adding the same file twice gives two items with different ids;
            // AddFileToMediaCollection sets no such id.
            wmpmedia.setItemInfo(MediaIdField, Guid.NewGuid().ToString());
            playlist.appendItem(wmpmedia);
        }
    }


}
