/*
 * Folder source view model whose folder is fixed to the source's download folder. Its change
 * command can never run, and it shows a single folder tree rooted at that folder. Building the
 * tree in the constructor starts scanning the folder and everything below it at once, in
 * background tasks.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.Resources;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Resources;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class MyMusicFolderSynchronizationSourceViewModel : FolderSynchronizationSourceViewModel
    {
        public override ISynchronizationSourceSummaryViewModel Summary
        {
            get
            {
                // Returns a new summary object on each read, labeled with the OtherFolder resource
                // and pointing back to this view model.
                return new FolderSynchronizationSourceSummaryViewModel(MmcResources.OtherFolder, this);
            }
        }

        public override CommandViewModel ChangeDownloadFolderCommand
        {
            get
            {
                // A new command on each read whose CanExecute is always false, so the Change
                // button is shown but stays disabled.
                return new CommandViewModel(GlobalResources.Change.ToUpperInvariant(), new DelegateCommand(() => { } , () => false));
            }
        }

        public MyMusicFolderSynchronizationSourceViewModel(ISynchronizationSource synchronizationSource
            , IFolderSelector folderSelector
            , IFileSystemSearcher fileSystemSearcher
            , IApplicationDispatcher applicationDispatcher)
            : base(synchronizationSource, folderSelector)
        {
            // DownloadFolderPath is read after the base constructor has run. The single root node
            // is constructed with no parent, so it is the only selectable, always-visible node of
            // the tree.
            CompositeMediaFolders = new CompositeMediaFolders
            {
                new CompositeMediaFolderViewModel(DownloadFolderPath, null, fileSystemSearcher, applicationDispatcher)
            };
        }
    }
}
