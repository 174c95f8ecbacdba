/*
 * Writes a tagged MP3, adds it to a player's library and to a new playlist through a proxy, then
 * reads them back. Tags are checked through a second proxy instance, so they come from the
 * player's library and not only from the proxy that added them.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Players
{
    using System.Linq;
    using iTunesLib;
    using RenlaTro.Common.WindowsManager;
    using RenlaTro.MMC.MediaPlayers;
    using Xunit;

    /// <summary>
    /// The players' stand-in libraries live as long as the process, and later tests synchronize them: the files
    /// added here stay on disk.
    /// </summary>
    public class PlayerProxiesTests
    {
        /// <summary>
        /// Each test instance gets a new temporary folder.
        /// </summary>
        private readonly string _folder = TestAudio.NewFolder();

        [Fact]
        public void ItunesProxyReadsBackAnAddedFileAndPlaylist()
        {
            var proxy = new ItunesProxy(new NoWindows());
            var path = TestAudio.Write(_folder, "itunes.mp3", "Title", "Album", "Artist");

            // InProgress false means the add has already finished when AddFile returns.
            Assert.False(proxy.AddFile(path).InProgress);
            var playlist = (IITUserPlaylist)proxy.CreatePlaylist("iTunes list");
            proxy.AddTrackToPlaylist(path, playlist);

            var track = new ItunesProxy(new NoWindows()).GetLibraryTracks().Single(t => t.Location == path);
            Assert.Equal(new[] { "Title", "Artist", "Album" }, new[] { track.Name, track.Artist, track.Album });
            // The playlist is found again by its id, then checked by name and by its single track.
            var readPlaylist = proxy.GetLibrarySourcePlaylists().Single(p => p.playlistID == playlist.playlistID);
            Assert.Equal("iTunes list", readPlaylist.Name);
            Assert.Equal(path, proxy.GetPlaylistTracks(readPlaylist).Single().Location);
        }

        [Fact]
        public void WmpProxyReadsBackAnAddedFileAndPlaylist()
        {
            var proxy = new WmpProxy();
            var path = TestAudio.Write(_folder, "wmp.mp3", "Title", "Album", "Artist");

            Assert.True(proxy.IsAvailable);
            proxy.AddFileToMediaCollection(path);
            var playlist = proxy.NewPlaylist("WMP list");
            proxy.AddFileToPlaylist(path, playlist);

            var media = proxy.GetPlaylistMediaCollection(new WmpProxy().GetMediaCollection()).Single(m => m.sourceURL == path);
            Assert.Equal(new[] { "Title", "Artist", "Album" }, new[] { media.name, media.getItemInfo("Artist"), media.getItemInfo("Album") });
            // The written file runs about seven seconds, so a duration over 0.9 shows the player
            // read the audio frames.
            Assert.True(media.duration > 0.9);
            var readPlaylist = proxy.GetPlaylistCollection().Single(p => p == playlist);
            Assert.Equal("WMP list", readPlaylist.getItemInfo("title"));
            Assert.Equal(path, proxy.GetPlaylistMediaCollection(readPlaylist).Single().sourceURL);
        }

        /// <summary>
        /// Does nothing with the window name it is given.
        /// </summary>
        private class NoWindows : IWindowsManager
        {
            public void HideWindow(string windowName)
            {
            }
        }
    }
}
