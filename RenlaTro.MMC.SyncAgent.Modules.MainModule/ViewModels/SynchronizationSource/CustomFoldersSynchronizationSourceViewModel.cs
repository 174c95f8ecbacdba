/*
 * Edits the list of folders a user picked by hand for a composite folder synchronization source.
 * Each folder path in the source is mirrored by a row view model in CompositeMediaFolders, and the
 * add and remove commands change both lists together. The source counts as valid while at least
 * one row exists. The remove command is enabled only while a row is selected and is re-evaluated
 * when a row's selection changes or a row is removed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Resources;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class CustomFoldersSynchronizationSourceViewModel : FolderSynchronizationSourceViewModel
    {
        private readonly CompositeFolderSynchronizationSource _synchronizationSource;
        private readonly IFileSystemSearcher _fileSystemSearcher;
        private readonly RenlaTro.Common.IApplicationDispatcher _applicationDispatcher;

        public override bool IsValid
        {
            get { return CompositeMediaFolders.Any(); }
        }

        public override ISynchronizationSourceSummaryViewModel Summary
        {
            get { return new FolderSynchronizationSourceSummaryViewModel(MmcResources.OtherFolder, this); }
        }

        public CommandViewModel AddCustomFolderCommand { get; private set; }
        public CommandViewModel RemoveCustomFolderCommand { get; private set; }

        public CustomFoldersSynchronizationSourceViewModel(
            CompositeFolderSynchronizationSource synchronizationSource, 
            IFolderSelector folderSelector, 
            IFileSystemSearcher fileSystemSearcher, 
            RenlaTro.Common.IApplicationDispatcher applicationDispatcher) 
                : base(synchronizationSource, folderSelector)
        {
            _applicationDispatcher = applicationDispatcher;
            _synchronizationSource = synchronizationSource;
            _fileSystemSearcher = fileSystemSearcher;
            
            CompositeMediaFolders = new CompositeMediaFolders();

            // Rows are built from the folders already stored in the source; the lazy Select runs
            // as the loop enumerates it.
            var compositeMediaFolders =
                synchronizationSource.SynchronizationFolders.Select(f => GetCompositeMediaFolder(f.Path));

            foreach (var compositeMediaFolder in compositeMediaFolders)
            {
                AddCompositeMediaFolder(compositeMediaFolder);
            }

            AddCustomFolderCommand = new CommandViewModel(GlobalResources.AddFolder.ToUpperInvariant(), new DelegateCommand(AddCustomFolder));
            // Created after the initial rows are added, so selection events raised during
            // construction find this property null, which OnSelectedCompositeMediaFolderChanged
            // guards against.
            RemoveCustomFolderCommand = new CommandViewModel(GlobalResources.RemoveFolder.ToUpperInvariant(), new DelegateCommand(RemoveCustomFolder, () => CompositeMediaFolders.Any(cmf => cmf.IsSelected)));
        }

        private void AddCustomFolder()
        {
            // A null or empty result from the folder dialog adds nothing. There is no check for a
            // path already listed, so the same folder can be added twice.
            var folderName = FolderSelector.SelectFolder(string.Empty);
            if (!string.IsNullOrEmpty(folderName))
            {
                _synchronizationSource.SynchronizationFolders.Add(new SynchronizationFolder{ Path = folderName});
                var compositeMediaFolder = GetCompositeMediaFolder(folderName);
                AddCompositeMediaFolder(compositeMediaFolder);
            }
        }

        private void RemoveCustomFolder()
        {
            // Single requires exactly one selected row: the command's CanExecute guarantees at
            // least one, and two selected rows make Single throw InvalidOperationException.
            var compositeMediaFolderToRemove = CompositeMediaFolders.Single(f => f.IsSelected);

            // Matches by exact, case-sensitive string equality on Path; with duplicate paths the
            // first stored entry is removed along with the selected row.
            var mediaFolderToRemove =
                _synchronizationSource.SynchronizationFolders.FirstOrDefault(f => f.Path.Equals(compositeMediaFolderToRemove.Path));

            _synchronizationSource.SynchronizationFolders.Remove(mediaFolderToRemove);
            RemoveCompositeMediaFolder(compositeMediaFolderToRemove);
        }

        

        private CompositeMediaFolderViewModel GetCompositeMediaFolder(string folderPath)
        {
             return new CompositeMediaFolderViewModel(folderPath, null, _fileSystemSearcher, _applicationDispatcher);
        }

        private void AddCompositeMediaFolder(CompositeMediaFolderViewModel compositeMediaFolder)
        {
            // Each row's selection changes refresh the remove command's enabled state;
            // RemoveCompositeMediaFolder detaches this handler again.
            compositeMediaFolder.SelectedChanged += OnSelectedCompositeMediaFolderChanged;
            CompositeMediaFolders.Add(compositeMediaFolder);
            OnValidChanged();
        }

        private void RemoveCompositeMediaFolder(CompositeMediaFolderViewModel compositeMediaFolder)
        {
            compositeMediaFolder.SelectedChanged -= OnSelectedCompositeMediaFolderChanged;
            CompositeMediaFolders.Remove(compositeMediaFolder);
            ((DelegateCommand)RemoveCustomFolderCommand.Command).RaiseCanExecuteChanged();
            // Removing the last row makes IsValid false, so listeners are told validity may have
            // changed.
            OnValidChanged();
        }

        private void OnSelectedCompositeMediaFolderChanged(object sender, EventArgs e)
        {
            if(RemoveCustomFolderCommand != null)
                ((DelegateCommand)RemoveCustomFolderCommand.Command).RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// Observable, so bound lists update on each Add and Remove.
    /// </summary>
    public class CompositeMediaFolders : ObservableCollection<CompositeMediaFolderViewModel> { }
}
