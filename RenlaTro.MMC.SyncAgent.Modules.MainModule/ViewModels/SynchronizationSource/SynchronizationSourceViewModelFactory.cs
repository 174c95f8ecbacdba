/*
 * Turns a domain synchronization source into the view model that edits it, and picks the concrete
 * class by source type. Every view model it creates gets the same folder selector, file searcher
 * and dispatcher that this factory received at construction.
 */
using System;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    [UsedImplicitly]
    public class SynchronizationSourceViewModelFactory : ISynchronizationSourceViewModelFactory
    {
        private readonly IFolderSelector _folderSelector;
        private readonly IFileSystemSearcher _fileSystemSearcher;
        private readonly IApplicationDispatcher _applicationDispatcher;

        public SynchronizationSourceViewModelFactory(IFolderSelector folderSelector, IFileSystemSearcher fileSystemSearcher, IApplicationDispatcher applicationDispatcher)
        {
            _folderSelector = folderSelector;
            _fileSystemSearcher = fileSystemSearcher;
            _applicationDispatcher = applicationDispatcher;
        }

        /// <summary>
        /// Maps each source type to its view model. Itunes and Wmp share one view
        /// model. CustomFolders requires the source to be a CompositeFolderSynchronizationSource,
        /// otherwise the cast throws InvalidCastException.
        /// </summary>
        public ISynchronizationSourceViewModel Create(ISynchronizationSource synchronizationSource)
        {
            // The selector view model passes this method to Select as a method group, so it runs
            // once for each default source when that list is built.
            switch (synchronizationSource.Type)
            {
                case SynchronizationSourceType.Itunes:
                case SynchronizationSourceType.Wmp:
                    // Player sources get only the folder selector; the file searcher and the
                    // dispatcher go only to the folder-based view models.
                    return new PlayerSynchronizationSourceViewModel(synchronizationSource, _folderSelector);
                case SynchronizationSourceType.MyMusicFolder:
                    return new MyMusicFolderSynchronizationSourceViewModel(synchronizationSource, _folderSelector, _fileSystemSearcher, _applicationDispatcher);
                case SynchronizationSourceType.CustomFolders:
                    return new CustomFoldersSynchronizationSourceViewModel((CompositeFolderSynchronizationSource) synchronizationSource, _folderSelector, _fileSystemSearcher, _applicationDispatcher);
                default:
                    // Any other enum value ends here, including an integer cast to a value outside
                    // the listed members.
                    throw new ArgumentOutOfRangeException("synchronizationSource.Type");
            }
        }
    }
}
