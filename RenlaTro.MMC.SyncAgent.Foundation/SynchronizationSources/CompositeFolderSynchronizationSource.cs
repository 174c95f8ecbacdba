using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenlaTro.Common.Configuration;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    /// <summary>
    /// A synchronization source that allows a user to specify a list of folders
    /// on the local disk that should be synchronized.
    /// </summary>
    public class CompositeFolderSynchronizationSource : FolderSynchronizationSource
    {
        #region Fields

        /// <summary>
        /// Kept alongside the base class's reference so the custom-folder list is reachable without
        /// casting the base entity.
        /// </summary>
        private readonly CustomFoldersSynchronizationSourceEntity _synchronizationSource;

        #endregion

        #region Properties

        /// <summary>
        /// the collection of synchronization folders.
        /// </summary>
        public ICollection<SynchronizationFolder> SynchronizationFolders
        {
            // Returns the entity's own collection, so changes made through this property change
            // the entity.
            get { return _synchronizationSource.SynchronizationFolders; }
        }

        #endregion

        public CompositeFolderSynchronizationSource(CustomFoldersSynchronizationSourceEntity synchronizationSource, IFileSystemSearcher fileSystemSearcher, IFileManager fileManager, ILogger logger)
            : base(synchronizationSource, fileSystemSearcher, fileManager, logger)
        {
            _synchronizationSource = synchronizationSource;
        }

        #region ISynchronizationSource Members

        /// <summary>
        /// Returns all media files from the folders specified in <see cref="SynchronizationFolders"/>.
        /// </summary>
        public override IEnumerable<MediaFile> GetMediaFiles()
        {
            // Each folder is searched recursively; a file reachable from two listed folders, such
            // as a parent and its child, is returned twice. An empty folder list yields an empty
            // sequence.
            return SynchronizationFolders
                .SelectMany(f => FileSystemSearcher.GetDirectoryFiles(f.Path, MmcMusicSearchPattern, true))
                .Where(f => IsSupportedMediaFile(f.FullName)).Select(CreateFrom);
        }

        /// <summary>
        /// Checks if the compareToSynchronizationSource synchronization source is equal to this object.
        /// </summary>
        public override bool IsEqual(ISynchronizationSource compareToSynchronizationSource)
        {
            if (base.IsEqual(compareToSynchronizationSource))
            {
                // Paths are sorted before comparing, so the order the folders were chosen in does
                // not matter, but duplicates and letter case do: "C:\Music" and "c:\music" count
                // as different.
                return SynchronizationFolders.Select(f => f.Path).OrderBy(p => p)
                    .SequenceEqual(
                    ((CompositeFolderSynchronizationSource) compareToSynchronizationSource).SynchronizationFolders.Select(f => f.Path).OrderBy(p => p));
            }
            return false;
        }

        #endregion

        #region ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public override object Clone()
        {
            // The folder list is copied into a new List, so adding or removing folders on the
            // clone leaves the original untouched; the SynchronizationFolder items themselves are
            // shared.
            var entity = new CustomFoldersSynchronizationSourceEntity
                             {Type = _synchronizationSource.Type, 
                              DownloadFolderPath = _synchronizationSource.DownloadFolderPath, 
                              SynchronizationFolders = new List<SynchronizationFolder>(_synchronizationSource.SynchronizationFolders)
             };
            return new CompositeFolderSynchronizationSource(entity, FileSystemSearcher, FileManager, Logger);
        }

        #endregion
    }
}
