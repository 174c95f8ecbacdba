/*
 * Wraps a COM iTunes application object behind IITunesProxy. The library, create and add-file
 * methods go through the Player property, which builds the application on first use and rebuilds
 * it when a probe call throws. The window is hidden each time the application is built.
 * GetPlaylistTracks and AddTrackToPlaylist act only on the playlist object they are given.
 */
using System.Collections.Generic;
using System.Linq;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.WindowsManager;

namespace RenlaTro.MMC.MediaPlayers
{

    using System;

    using iTunesLib;

    [UsedImplicitly]
    public class ItunesProxy : IITunesProxy
    {
        private readonly IWindowsManager _windowsManager;

        const string ItunesWindowName = "iTunes";

        public ItunesProxy(IWindowsManager windowsManager)
        {
            _windowsManager = windowsManager;
        }

        private iTunesApp _player;
        private iTunesApp Player
        {
            get
            {
                if (_player == null)
                {
                    InitializePlayer();
                }
                else
                {
                    try
                    {
                        // Reading CurrentTrack is used only as a liveness probe; any exception
                        // means the held instance is unusable and a new one is built.
                        var _ = _player.CurrentTrack;
                    }
                    catch (Exception)
                    {
                        InitializePlayer();
                    }


                }

                return _player;
            }
        }

        public IEnumerable<IITUserPlaylist> GetLibrarySourcePlaylists()
        {
            // OfType quietly skips playlists that are not user playlists, whereas the Cast calls
            // below throw during enumeration when they meet a track of another type.
            return Player.LibrarySource.Playlists.OfType<IITUserPlaylist>();
        }

        public IEnumerable<IITFileOrCDTrack> GetLibraryTracks()
        {
            return Player.LibraryPlaylist.Tracks.Cast<IITFileOrCDTrack>();
        }

        public IEnumerable<IITFileOrCDTrack> GetPlaylistTracks(IITUserPlaylist playlist)
        {
            return playlist.Tracks.Cast<IITFileOrCDTrack>();
        }


        public IITPlaylist CreatePlaylist(string playlistName)
        {
            return Player.CreatePlaylist(playlistName);
        }

        public IITOperationStatus AddFile(string filePath)
        {
            return Player.LibraryPlaylist.AddFile(filePath);
        }

        public IITOperationStatus AddTrackToPlaylist(string filePath, IITUserPlaylist playlist)
        {
            return playlist.AddFile(filePath);
        }

        private void InitializePlayer()
        {
            _player = new iTunesApp();
            _windowsManager.HideWindow(ItunesWindowName);
        }
    }
}
