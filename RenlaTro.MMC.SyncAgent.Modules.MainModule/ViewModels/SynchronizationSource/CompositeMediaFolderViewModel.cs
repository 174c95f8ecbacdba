/*
 * Builds a tree of folder nodes, each counting its own qualifying media files and creating child
 * nodes for its subfolders in background tasks started through the dispatcher. Totals, visibility
 * and busy state are computed on read from the node and its children. Whenever a count or scan
 * finishes, Refresh re-raises those properties on the node and on each ancestor up to the root.
 * Constructing a node starts both scans, so every child scans its own subtree and the whole tree
 * below the path is walked. Children are added on the dispatcher, while counts are written from
 * worker threads. Only the root can be selected, and expanding a node expands its ancestors.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using RenlaTro.Common;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Wpf.Infrastructure;
using MediaSource = RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources.SynchronizationSource;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class CompositeMediaFolderViewModel : ViewModelBase
    {
        private readonly IApplicationDispatcher _applicationDispatcher;
        private readonly IFileSystemSearcher _fileSystemSearcher;

        /// <summary>
        /// Null for the root node; the root-only rules for selection and visibility rely on it.
        /// </summary>
        private readonly CompositeMediaFolderViewModel _parent;
        private readonly ObservableCollection<CompositeMediaFolderViewModel> _children;

        /// <summary>
        /// Counts files directly in this folder only; it stays 0 until the counting task finishes.
        /// </summary>
        private int _folderMediaFilesAmount;

        private bool _isBusy;
        private bool _isCountingFiles;
        private bool _isExpanded;
        private bool _isSelected;

        public string Path { get; private set; }

        public int MediaFilesAmount
        {
            get
            {
                // Recursive: a node's own count plus each child's total. For example, own 3 and
                // children with totals 5 and 0 give 8.
                return Children.Sum(child => child.MediaFilesAmount) + _folderMediaFilesAmount;
            }
        }

        public string MediaFolderInfo
        {
            get
            {
                // The labels are fixed text. The three numbers are own files, direct subfolders
                // (hidden empty ones included) and the recursive total.
                return string.Format("{0}\n{1}{2} {3}{4} {5}{6}", Path,
                    "Media files in folder:", _folderMediaFilesAmount,
                    "Media sub-folders:", _children.Count,
                    "Total media files:", MediaFilesAmount);
            }
        }

        public ObservableCollection<CompositeMediaFolderViewModel> Children
        {
            get { return _children; }
        }

        public bool IsBusy
        {
            get
            {
                // Busy while this node's file count or subfolder scan, or any descendant, is still
                // running.
                return _isBusy || _isCountingFiles || _children.Any(child => child.IsBusy);
            }
            private set
            {
                // Notifies only the direct parent here, since its IsBusy includes this child.
                // Refresh is what climbs to the root.
                _isBusy = value;

                RaisePropertyChanged(() => IsBusy);

                if (_parent != null)
                {
                    _parent.RaisePropertyChanged(() => IsBusy);
                }
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (value != _isExpanded)
                {
                    _isExpanded = value;
                    RaisePropertyChanged(() => IsExpanded);
                }

                // Runs even when the value is unchanged, so expanding a deep node opens every
                // ancestor up to the root.
                if (_isExpanded && _parent != null)
                {
                    _parent.IsExpanded = true;
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Non-root nodes ignore the value entirely; only the root changes state and raises
                // SelectedChanged.
                if (value != _isSelected && _parent == null)
                {
                    _isSelected = value;

                    RaisePropertyChanged(() => IsSelected);

                    SelectedChanged.RaiseEvent(this);
                }
            }
        }

        public bool IsVisible
        {
            get
            {
                // Folders with no qualifying media anywhere below them are hidden. The root always
                // shows, even when it is empty or still counting.
                return MediaFilesAmount > 0 || _parent == null;
            }
        }

        public event EventHandler SelectedChanged;
        public event EventHandler MediaFilesAmountChanged;

        public CompositeMediaFolderViewModel(string folderPath, CompositeMediaFolderViewModel parent
            , IFileSystemSearcher fileSystemSearcher
            , IApplicationDispatcher applicationDispatcher)
            : base(string.Empty)
        {
            _applicationDispatcher = applicationDispatcher;
            _fileSystemSearcher = fileSystemSearcher;

            // DirectoryInfo.Name gives the last path segment as the label, while Path keeps the
            // full path.
            DisplayName = new System.IO.DirectoryInfo(folderPath).Name;
            Path = folderPath;

            _parent = parent;
            _children = new ObservableCollection<CompositeMediaFolderViewModel>();

            // Both calls only queue work and return, so the constructor does not wait for either
            // scan.
            CountFolderMediaFiles();
            ProceedChildren();
        }

        private void ProceedChildren()
        {
            // Set before queueing, so the node reports busy from construction until the subfolder
            // scan ends.
            IsBusy = true;

            // Queued on the dispatcher, which then starts a task, so the folder enumeration does
            // not run on the dispatcher thread.
            _applicationDispatcher.BeginInvoke(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    foreach (var currentDir in _fileSystemSearcher.GetDirectoryFolders(Path, "*", false))
                    {
                        // Repeated for each folder; every set re-raises IsBusy on this node and
                        // its parent.
                        IsBusy = true;

                        // Creating the child starts its own count and scan, so the recursion into
                        // deeper levels happens here.
                        var child = new CompositeMediaFolderViewModel(currentDir.FullName, this, _fileSystemSearcher, _applicationDispatcher);

                        // The collection is changed through the dispatcher, not the worker. A
                        // child can therefore appear in Children a little after it was created.
                        _applicationDispatcher.BeginInvoke(() => _children.Add(child));
                    }

                    // Cleared once enumeration ends, while queued Add calls may still be pending;
                    // IsBusy still reads true while any child is busy.
                    IsBusy = false;

                    Refresh();
                });
            });
        }

        private void CountFolderMediaFiles()
        {
            // Its own flag, so the subfolder scan cannot clear it; Refresh raises the change.
            _isCountingFiles = true;

            _applicationDispatcher.BeginInvoke(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    // Only files from MinFileSize (100 KB) to MaxFileSize (100 MB) inclusive count, as
                    // in the synchronization. A 50 KB mp3, for example, is ignored.
                    _folderMediaFilesAmount = _fileSystemSearcher.GetDirectoryFiles(Path, MediaSource.MmcMusicSearchPattern, false)
                                                          .Count(fi => fi.Length >= MediaSource.MinFileSize && fi.Length <= MediaSource.MaxFileSize);

                    _isCountingFiles = false;

                    Refresh();
                });
            });
        }

        /// <summary>
        /// Raises the computed properties, then climbs to the root so every ancestor's total, info
        /// and visibility follow. For example, a count finishing three levels deep refreshes four
        /// nodes.
        /// </summary>
        private void Refresh()
        {
            RaisePropertyChanged(() => MediaFilesAmount);
            RaisePropertyChanged(() => MediaFolderInfo);
            RaisePropertyChanged(() => IsVisible);
            RaisePropertyChanged(() => IsBusy);

            // Raised on every node along the path, so a listener on the root hears each change
            // anywhere below.
            MediaFilesAmountChanged.RaiseEvent(this);

            if (_parent != null)
            {
                _parent.Refresh();
            }
        }
    }
}
