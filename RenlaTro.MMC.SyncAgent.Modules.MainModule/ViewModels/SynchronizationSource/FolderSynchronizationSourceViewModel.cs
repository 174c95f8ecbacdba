/*
 * Abstract base for folder-based synchronization source view models, adding a publicly settable
 * CompositeMediaFolders property to the base view model.
 */
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public abstract class FolderSynchronizationSourceViewModel : SynchronizationSourceViewModel
    {
        public CompositeMediaFolders CompositeMediaFolders
        {
            get;
            set;
        }

        /// <summary>
        /// Protected, so only subclasses can construct it; both arguments go straight to the base
        /// constructor.
        /// </summary>
        protected FolderSynchronizationSourceViewModel(ISynchronizationSource synchronizationSource, IFolderSelector folderSelector)
            : base(synchronizationSource, folderSelector)
        {
        }
    }
}
