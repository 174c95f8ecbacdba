/*
 * Adds a file to a Windows Media Player playlist by its path, and filters a playlist's media
 * collection with IsMultimediaFile. A missing playlist or a proxy failure is logged and the call
 * returns normally, so callers get no error back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMPLib;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    public partial class WmpSynchronizationSource
    {
        #region ISynchronizationSource

        /// <summary>
        /// Adds <paramref name="mediaFile"/> to playlist in Windows Media Player with specified <paramref name="playlistId"/>.
        /// </summary>
        public override void AddFileToPlaylist(MediaFile mediaFile, string playlistId)
        {
            IWMPPlaylist playlist = GetWmpPlaylist(playlistId);
            if (playlist == null)
            {
                Logger.LogError(string.Format("Playlist \"{0}\" does not exist in Windows media player.", playlistId));
                return;
            }

            try
            {
                // Only mediaFile.Path is passed on; the other MediaFile fields play no part in the
                // add.
                _wmpProxy.AddFileToPlaylist(mediaFile.Path, playlist);
            }
            catch (Exception exc)
            {
                Logger.LogError(string.Format("File \"{0}\" cannot be added to Windows media player playlist \"{1}\".", mediaFile.Path, playlistId), exc);
            }
        }

        #endregion

        #region Helpers

        private IEnumerable<IWMPMedia> GetWmpPlaylistMediaFiles(IWMPPlaylist wmpPlaylist)
        {
            // Items that fail IsMultimediaFile are dropped, and the filter runs lazily on
            // enumeration.
            return _wmpProxy.GetPlaylistMediaCollection(wmpPlaylist).Where(IsMultimediaFile);
        }

        #endregion
    }
}
