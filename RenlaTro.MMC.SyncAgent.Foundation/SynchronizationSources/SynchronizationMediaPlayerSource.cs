namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    using System.Collections.Generic;

    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.Logger;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

    /// <summary>
    /// Class which represents media player synchronization source
    /// </summary>
    public abstract class SynchronizationMediaPlayerSource : SynchronizationSource, ISynchronizationMediaPlayerSource
    {
        #region Methods

        /// <inheritdoc/>
        public abstract IEnumerable<MediaPlaylist> GetMediaPlaylists();

        /// <inheritdoc/>
        public abstract IEnumerable<MediaFile> GetPlaylistMediaFiles(string playlistId);

        /// <inheritdoc/>
        public abstract MediaPlaylist AddPlaylist(string playlistName);

        /// <inheritdoc/>
        public abstract void AddFileToPlaylist(MediaFile mediaFile, string playlistId);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizationMediaPlayerSource" /> class.
        /// </summary>
        /// <param name="synchronizationSource">The synchronization source.</param>
        /// <param name="fileManager">The file manager.</param>
        /// <param name="logger">The logger.</param>
        protected SynchronizationMediaPlayerSource(
            SynchronizationSourceEntity synchronizationSource,
            IFileManager fileManager,
            ILogger logger)
            : base(synchronizationSource, fileManager, logger)
        {
        }

        #endregion
    }
}
