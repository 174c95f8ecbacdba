/*
 * Reads media files from the iTunes library and from one iTunes user playlist, keeping only tracks
 * that pass IsTrackKindFile, and turns them into MediaFile and MediaPlaylist entities. The public
 * methods log any exception from the iTunes proxy and return an empty sequence instead. A missing
 * playlist is logged and answered the same way. GetItunesPlaylistFiles is the filter that both
 * playlist paths share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using iTunesLib;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    public partial class ItunesSynchronizationSource
    {
        #region ISynchronizationSource

        /// <summary>
        /// Gets all media files from Media Library in iTunes.
        /// </summary>
        public override IEnumerable<MediaFile> GetMediaFiles()
        {
            try
            {
                // Where and Select are lazy, so IsTrackKindFile and CreateFrom run while the
                // caller enumerates the result, not inside this method.
                return _iTunesProxy.GetLibraryTracks().Where(IsTrackKindFile).Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from iTunes.", exc);
                return Enumerable.Empty<MediaFile>();
            }
        }

        /// <summary>
        /// Gets all media files from the playlist in iTunes using <paramref name="playlistId"/>.
        /// </summary>
        public override IEnumerable<MediaFile> GetPlaylistMediaFiles(string playlistId)
        {
            var playlist = GetItunesPlaylist(playlistId);
            if (playlist == null)
            {
                Logger.LogError(string.Format("Playlist \"{0}\" does not exist in iTunes.", playlistId));
                // An unknown playlistId gives the same empty result as a failed read, so callers
                // cannot tell the two cases apart.
                return Enumerable.Empty<MediaFile>();
            }

            try
            {
                return GetItunesPlaylistFiles(playlist).Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from iTunes.", exc);
                return Enumerable.Empty<MediaFile>();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The invariant culture makes the numeric playlist id format the same on every machine.
        /// ToList reads the playlist's tracks at once rather than on first use.
        /// </summary>
        private MediaPlaylist CreateFrom(IITUserPlaylist itPlaylist)
        {
            return new MediaPlaylist
                {
                    Name = itPlaylist.Name, PlayerPlaylistId = itPlaylist.playlistID.ToString(CultureInfo.InvariantCulture),
                    UserMediaFiles = GetItunesPlaylistFiles(itPlaylist).Select(t => new UserMediaFile { MediaFile = CreateFrom(t) }).ToList()
                };
        }

        private IEnumerable<IITFileOrCDTrack> GetItunesPlaylistFiles(IITUserPlaylist itPlaylist)
        {
            return _iTunesProxy.GetPlaylistTracks(itPlaylist).Where(IsTrackKindFile);
        }

        #endregion
    }
}
