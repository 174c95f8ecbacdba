/*
 * Adapts the iTunes library, reached through IITunesProxy, to the synchronization source contract
 * by reporting availability, listing and creating playlists, and adding files to the library or to
 * a playlist. Availability comes from a registry search for an installed program whose DisplayName
 * is exactly "iTunes". Every playlist lookup goes through GetItunesPlaylists, which keeps only
 * non-smart playlists with no special kind. Both file-adding paths wrap the iTunes call in a
 * delegate and pass it to AddMediaFileToPlaylist, which waits on the returned status for a bounded
 * time. Failures inside the try blocks are logged and answered with an empty result or null rather
 * than rethrown, while the first playlist lookups in AddPlaylist and AddFileToPlaylist sit outside
 * those blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using iTunesLib;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.MediaPlayers;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    /// <summary>
    /// Synchronization source for iTunes MMC.
    /// </summary>
    public partial class ItunesSynchronizationSource : SynchronizationMediaPlayerSource
    {
        #region Fields

        /// <summary>
        /// Gateway to the iTunes COM objects; Clone passes this same instance to the copy.
        /// </summary>
        private readonly IITunesProxy _iTunesProxy;
        /// <summary>
        /// Used here only by IsITunesInstalled to read installed-program names.
        /// </summary>
        private readonly IRegistryEditor _registryEditor;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the value indicates if iTunes is available.
        /// </summary>
        public override bool IsAvailable
        {
            // The registry is searched on every read, and each read that finds no iTunes logs
            // another warning.
            get
            {
                bool available = IsITunesInstalled();
                if (!available)
                {
                    Logger.LogWarning("iTunes is not installed on user's machine.");
                }
                return available;
            }
        }

        #endregion

        #region Constructors

        public ItunesSynchronizationSource(SynchronizationSourceEntity synchronizationSource, IITunesProxy iTunesProxy, IRegistryEditor registryEditor, IFileManager fileManager, ILogger logger)
            : base(synchronizationSource, fileManager, logger)
        {
            _iTunesProxy = iTunesProxy;
            _registryEditor = registryEditor;
        }

        #endregion

        #region ISynchronizationSource

        /// <summary>
        /// Adds the <paramref name="mediaFile"/> to Media Library in iTunes.
        /// </summary>
        public override void AddMediaFile(MediaFile mediaFile)
        {
            // Runs before the try block, so anything it throws reaches the caller instead of being
            // logged here.
            LocateMediaFile(mediaFile);

            try
            {
                // The add is deferred into a delegate so the polling helper both starts it and
                // waits on the status it returns.
                Func<IITOperationStatus> actionAndStatus = () => _iTunesProxy.AddFile(mediaFile.Path);
                AddMediaFileToPlaylist(actionAndStatus);
            }
            catch (Exception exc)
            {
                Logger.LogError(string.Format("iTunes threw an exception during adding \"{0}\" file.", mediaFile.Path), exc);
            }
        }

        /// <summary>
        /// Gets a collection of playlists from iTunes.
        /// </summary>
        public override IEnumerable<MediaPlaylist> GetMediaPlaylists()
        {
            try
            {
                // The proxy call runs inside the try, but the Where filter and CreateFrom are
                // deferred LINQ steps, so errors raised while the caller enumerates escape this
                // catch.
                return GetItunesPlaylists().Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from iTunes.", exc);
                return Enumerable.Empty<MediaPlaylist>();
            }
        }

        /// <summary>
        /// Adds the new playlist to iTunes with specified <paramref name="playlistName"/>.
        /// </summary>
        [CanBeNull]
        public override MediaPlaylist AddPlaylist(string playlistName)
        {
            // Names are compared with case-sensitive ordinal Equals, so "Rock" and "rock" count as
            // different playlists.
            var currentPlaylist = GetItunesPlaylists().FirstOrDefault(p => p.Name.Equals(playlistName));
            if (currentPlaylist != null)
            {
                // An existing playlist is logged as an error but still returned, so the caller
                // gets that list instead of a duplicate.
                Logger.LogError(string.Format("Playlist \"{0}\" already exists in iTunes.", playlistName));
                return CreateFrom(currentPlaylist);
            }
            
            try
            {
                // If the created playlist is not an IITUserPlaylist the cast throws and the catch
                // returns null.
                currentPlaylist = (IITUserPlaylist)_iTunesProxy.CreatePlaylist(playlistName);
                return CreateFrom(currentPlaylist);
            }
            catch (Exception exc)
            {
                Logger.LogError(string.Format("iTunes threw an exception during creating \"{0}\" playlist.", playlistName), exc);
                return null;
            }
        }

        /// <summary>
        /// Adds <paramref name="mediaFile"/> to playlist in iTunes with specified <paramref name="playlistId"/>.
        /// </summary>
        public override void AddFileToPlaylist(MediaFile mediaFile, string playlistId)
        {
            var mediaFilePath = mediaFile.Path;
            // The playlist ID is matched as the invariant-culture text of the numeric iTunes
            // playlistID, so an ID of 42 matches only "42".
            var playlist = GetItunesPlaylist(playlistId);
            if (playlist == null)
            {
                Logger.LogError(string.Format("Playlist \"{0}\" does not exist in iTunes.", playlistId));
                return;
            }
            try
            {
                Func<IITOperationStatus> actionAndStatus = () => playlist.AddFile(mediaFilePath);
                AddMediaFileToPlaylist(actionAndStatus);
            }
            catch (Exception exc)
            {
                Logger.LogError(string.Format("File \"{0}\" cannot be added to iTunes playlist \"{1}\".", mediaFilePath, playlistId), exc);
            }
        }

        #endregion

        #region ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public override object Clone()
        {
            // Only Type and DownloadFolderPath go into a fresh entity; the proxy, registry editor,
            // file manager and logger are shared with the original.
            var entity = new SynchronizationSourceEntity { Type = SynchronizationSourceEntity.Type, DownloadFolderPath = SynchronizationSourceEntity.DownloadFolderPath };
            return new ItunesSynchronizationSource(entity, _iTunesProxy, _registryEditor, FileManager, Logger);
        }

        #endregion

        #region Helpers

        private IITUserPlaylist GetItunesPlaylist(string playlistId)
        {
            // Returns null when no user playlist has a matching ID.
            return GetItunesPlaylists().FirstOrDefault(list => list.playlistID.ToString(CultureInfo.InvariantCulture).Equals(playlistId));
        }

        private IEnumerable<IITUserPlaylist> GetItunesPlaylists()
        {
            return _iTunesProxy.GetLibrarySourcePlaylists().Where(IsUserDefinedPlaylist);
        }

        /// <summary>
        /// Starts the add and blocks the calling thread until iTunes reports it finished or the
        /// wait limit runs out.
        /// </summary>
        private static void AddMediaFileToPlaylist(Func<IITOperationStatus> addMediaFileToPlaylist)
        {
            var status = addMediaFileToPlaylist.Invoke();
            // Polls every 100 ms for at most 150 rounds, about 15 seconds, then returns whether or
            // not the operation has finished; a null status means no wait.
            for (int i = 0; status != null && status.InProgress && i < 150; i++)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Excludes smart playlists and any playlist with a special kind, leaving plain user
        /// playlists.
        /// </summary>
        private static bool IsUserDefinedPlaylist(IITUserPlaylist playlist)
        {
            return !playlist.Smart && playlist.SpecialKind == ITUserPlaylistSpecialKind.ITUserPlaylistSpecialKindNone;
        }

        private static bool IsTrackKindFile(IITFileOrCDTrack track)
        {
            return track.Kind == ITTrackKind.ITTrackKindFile;
        }

        private bool IsITunesInstalled()
        {
            // Reads the DisplayName values found under the Uninstall key with subkey pattern "*";
            // only an exact, case-sensitive "iTunes" counts.
            return _registryEditor.SearchSubKeysValues(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", "*", "DisplayName")
                .Any(v => v.Equals("iTunes"));
        }

        /// <summary>
        /// Maps an iTunes track to the domain model, using its Location as the file path.
        /// </summary>
        private static MediaFile CreateFrom(IITFileOrCDTrack itFile)
        {
            return new MediaFile
            {
                Path = itFile.Location, Name = itFile.Name, Artist = itFile.Artist, Album = itFile.Album
            };
        }

        #endregion
    }
}
