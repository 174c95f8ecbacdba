using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using WMPLib;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Configuration;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.MediaPlayers;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    /// <summary>
    /// Synchronization source for Windows Media Player MMC.
    /// </summary>
    public partial class WmpSynchronizationSource : SynchronizationMediaPlayerSource
    {
        #region Constants

        /// <summary>
        /// In milliseconds; used after creating a playlist to give Windows Media Player time to
        /// save its properties.
        /// </summary>
        private const int ActionCompleteTimeout = 700;
        private const string MediaAuthorField = "author";
        private const string PlaylistAutoType = "auto";

        /// <summary>
        /// The name of the property that will be set during playlist creation.
        /// </summary>
        public const string PlaylistNameField = "title";

        /// <summary>
        /// The name of the property that will be set during playlist creation.
        /// </summary>
        public const string PlaylistIdField = "Subtitle";

        /// <summary>
        /// The name of the playlist type property.
        /// </summary>
        public const string PlaylistTypeField = "PlaylistType";

        /// <summary>
        /// The name of the Artist media file property.
        /// </summary>
        public const string MediaArtistField = "Artist";

        /// <summary>
        /// The name of the Album media file property.
        /// </summary>
        public const string MediaAlbumField = "Album";

        #endregion
        #region Fields

        private readonly IWmpProxy _wmpProxy;
        private readonly ICommonConfigManager _commonConfigManager;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the value indicates if Windows Media Player is available.
        /// </summary>
        public override bool IsAvailable
        {
            get
            {
                bool available = _wmpProxy.IsAvailable;
                if (!available)
                {
                    Logger.LogWarning("Windows media player is not installed on user's machine.");
                }

                return available;
            }
        }

        #endregion

        #region Constructors

        public WmpSynchronizationSource(SynchronizationSourceEntity synchronizationSource, IWmpProxy wmpProxy, IFileManager fileManager, ICommonConfigManager commonConfigManager, ILogger logger)
            : base(synchronizationSource, fileManager, logger)
        {
            _wmpProxy = wmpProxy;
            _commonConfigManager = commonConfigManager;
        }

        #endregion

        #region ISynchronizationSource

        /// <summary>
        /// Gets all media files from the playlist in Windows Media Player using <paramref name="playlistId"/>.
        /// </summary>
        public override IEnumerable<MediaFile> GetPlaylistMediaFiles(string playlistId)
        {
            IWMPPlaylist playlist = GetWmpPlaylist(playlistId);
            if (playlist == null)
            {
                Logger.LogError(string.Format("Playlist \"{0}\" does not exist in Windows media player.", playlistId));
                return Enumerable.Empty<MediaFile>();
            }

            try
            {
                // Deferred: enumeration errors after the return bypass this catch.
                return GetWmpPlaylistMediaFiles(playlist).Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from Windows media player.", exc);
                return Enumerable.Empty<MediaFile>();
            }
        }

        /// <summary>
        /// Gets a collection of playlists from Windows Media Player.
        /// </summary>
        public override IEnumerable<MediaPlaylist> GetMediaPlaylists()
        {
            try
            {
                return GetWmpPlaylists().Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from Windows media player.", exc);
                return Enumerable.Empty<MediaPlaylist>();
            }
        }

        /// <summary>
        /// Gets all media files from Media Library in Windows Media Player.
        /// </summary>
        public override IEnumerable<MediaFile> GetMediaFiles()
        {
            try
            {
                return GetWmpPlaylistMediaFiles(_wmpProxy.GetMediaCollection()).Select(CreateFrom);
            }
            catch (Exception exc)
            {
                Logger.LogError("Cannot get info from Windows media player.", exc);
                return Enumerable.Empty<MediaFile>();
            }
        }

        /// <summary>
        /// Adds the <paramref name="mediaFile"/> to Media Library in Windows Media Player.
        /// </summary>
        public override void AddMediaFile(MediaFile mediaFile)
        {
            LocateMediaFile(mediaFile);

            try
            {
                _wmpProxy.AddFileToMediaCollection(mediaFile.Path);
            }
            catch (Exception exc)
            {
                Logger.LogError(string.Format("Windows media player threw an exception during adding \"{0}\" file.", mediaFile.Path), exc);
            }
        }

        /// <summary>
        /// Creates a new playlist in Windows Media Player using the specified name <paramref name="playlistName"/>.
        /// </summary>
        [CanBeNull]
        public override MediaPlaylist AddPlaylist(string playlistName)
        {
            // Playlists are matched by their title with an ordinal comparison; a title that
            // already exists is reused rather than created again.
            IWMPPlaylist wmpPlaylist = GetWmpPlaylists().FirstOrDefault(p => string.Equals(p.getItemInfo(PlaylistNameField), playlistName));
            if (wmpPlaylist != null)
            {
                Logger.LogError(string.Format("Playlist \"{0}\" already exists in Windows media player.", playlistName));
                return CreateFrom(wmpPlaylist);
            }

            var guid = Guid.NewGuid().ToString();
            MediaPlaylist playlist;
            try
            {
                wmpPlaylist = _wmpProxy.NewPlaylist(playlistName);
                // The ID is set before anything else so that the playlist can be found again even
                // if a later setItemInfo call throws.
                wmpPlaylist.setItemInfo(PlaylistIdField, guid);
                wmpPlaylist.setItemInfo(MediaAuthorField, _commonConfigManager.ApplicationName);
                wmpPlaylist.setItemInfo(PlaylistNameField, playlistName);
                
                // Without this wait, reading the playlist back can return a stale ID. The pause
                // adds 700 ms to every playlist created.
                Thread.Sleep(ActionCompleteTimeout);  // Needed to save all playlist changes (otherwise playlist ID does not get updated).
                playlist = CreateFrom(wmpPlaylist);
            }
            catch (Exception ex)
            {
                Logger.LogError(string.Format("Windows media player threw an exception during creating \"{0}\" playlist.", playlistName), ex);
                playlist = null;
            }

            return playlist;
        }

        #endregion

        #region ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public override object Clone()
        {
            var entity = new SynchronizationSourceEntity { Type = SynchronizationSourceEntity.Type, DownloadFolderPath = SynchronizationSourceEntity.DownloadFolderPath };
            return new WmpSynchronizationSource(entity, _wmpProxy, FileManager, _commonConfigManager, Logger);
        }

        #endregion

        #region Helpers

        private IWMPPlaylist GetWmpPlaylist(string playlistId)
        {
            // A playlist whose Subtitle reads back as null would throw NullReferenceException
            // here. GetWmpPlaylists gives an ID to every playlist it returns, so this only happens
            // if that ID has not been saved yet.
            return GetWmpPlaylists().FirstOrDefault(playlist => playlist.getItemInfo(PlaylistIdField).Equals(playlistId));
        }

        private IEnumerable<IWMPPlaylist> GetWmpPlaylists()
        {
            var playlists = new List<IWMPPlaylist>();

            var wmpPlaylists = _wmpProxy.GetPlaylistCollection();
            foreach (var playlist in wmpPlaylists)
            {
                try
                {
                    // Auto playlists are skipped, as they cannot be edited by adding files. A
                    // playlist that throws, for example one with no type value, is logged and left
                    // out, so one bad playlist does not stop the rest.
                    if (!playlist.getItemInfo(PlaylistTypeField).Equals(PlaylistAutoType, StringComparison.OrdinalIgnoreCase))
                    {
                        if (string.IsNullOrEmpty(playlist.getItemInfo(PlaylistIdField)))
                        {
                            // Reading playlists also writes to them: any editable playlist without
                            // an ID gets a new GUID here, so every playlist returned can be found
                            // by ID.
                            playlist.setItemInfo(PlaylistIdField, Guid.NewGuid().ToString());
                        }
                        playlists.Add(playlist);
                    }
                }
                catch (Exception exc)
                {
                    Logger.LogWarning("Windows media player threw an exception during getting a playlist.", exc);
                }
                
            }

            return playlists;
        }

        private static bool IsMultimediaFile(IWMPMedia file)
        {
            return file.duration > 0.0;
        }

        private MediaPlaylist CreateFrom(IWMPPlaylist wmpPlaylist)
        {
            return new MediaPlaylist
                {
                    Name = wmpPlaylist.getItemInfo(PlaylistNameField), PlayerPlaylistId = wmpPlaylist.getItemInfo(PlaylistIdField),
                    UserMediaFiles = GetWmpPlaylistMediaFiles(wmpPlaylist).Select(m => new UserMediaFile{MediaFile = CreateFrom(m)}).ToList()
                };
        }

        private static MediaFile CreateFrom(IWMPMedia wmpFile)
        {
            // sourceURL is used as the file path.
            return new MediaFile { 
                Path = wmpFile.sourceURL, Name = wmpFile.name,
                Artist = wmpFile.getItemInfo(MediaArtistField), Album = wmpFile.getItemInfo(MediaAlbumField) };
        }

        #endregion
    }
}
