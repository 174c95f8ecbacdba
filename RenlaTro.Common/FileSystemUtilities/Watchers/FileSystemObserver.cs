/*
 * Watches a directory tree and re-raises file and folder changes as its own events, each carrying
 * a full path and a directory flag. Observe points a main watcher at the folder and a second
 * watcher at its parent, so that deleting the watched folder itself also raises Deleted. All raw
 * events pass through Notify or OnRenamed, which apply the optional wildcard filter before
 * raising. Observe can be called again to retarget both watchers; Disable stops them and Dispose
 * releases them.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;

namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    [UsedImplicitly]
    public class FileSystemObserver : IFileSystemObserver
    {
        private bool _disposed;

        /// <summary>
        /// Watches the parent of the observed folder, filtered to that folder's name, so it only
        /// sees the folder itself.
        /// </summary>
        private FileSystemWatcher _fileSystemParentWatcher;
        private FileSystemWatcher _fileSystemWatcher;

        /// <summary>
        /// Holds either the watcher's own wildcard filter or, in multiple-filter mode, the regex
        /// pattern built from it.
        /// </summary>
        private string _filter;
        private bool _isMultipleFilter;

        public event EventHandler<FileSystemObserverEventArgs> Changed;
        public event EventHandler<FileSystemObserverEventArgs> Created;
        public event EventHandler<FileSystemObserverEventArgs> Deleted;
        public event EventHandler<FileSystemObserverRenamedEventArgs> Renamed;

        public FileSystemObserver()
        {
            // DirectoryName limits this watcher to folder create, delete and rename events.
            _fileSystemParentWatcher = new FileSystemWatcher
            {
                NotifyFilter = NotifyFilters.DirectoryName,
            };
            // Only Deleted is wired here, so removing the observed folder reaches subscribers as
            // an ordinary Deleted event.
            _fileSystemParentWatcher.Deleted += OnDeleted;

            _fileSystemWatcher = new FileSystemWatcher();

            _fileSystemWatcher.Changed += OnChanged;
            _fileSystemWatcher.Created += OnCreated;
            _fileSystemWatcher.Deleted += OnDeleted;
            _fileSystemWatcher.Renamed += OnRenamed;

            _disposed = false;
        }

        public void Observe(string path, bool isRecursively, string filter = "", bool isMultipleFilter = false)
        {
            // For "C:\Data\Logs" the parent watcher watches "C:\Data" with filter "Logs"; a drive
            // root like "C:\" has no parent and takes the else branch.
            if (Path.IsPathRooted(path) && Directory.GetParent(path) != null)
            {
                _fileSystemParentWatcher.Path = Directory.GetParent(path).FullName;
                _fileSystemParentWatcher.Filter = Path.GetFileName(path);

                _fileSystemParentWatcher.EnableRaisingEvents = true;
            }
            else
            {
                // A relative path or a drive root gives no parent to watch, so a parent watch left
                // from an earlier call is stopped.
                if (_fileSystemParentWatcher.EnableRaisingEvents)
                {
                    _fileSystemParentWatcher.EnableRaisingEvents = false;
                }
            }

            _fileSystemWatcher.Path = path;
            _fileSystemWatcher.IncludeSubdirectories = isRecursively;
            // In multiple-filter mode the watcher takes an empty filter and reports every file,
            // and the regex in _filter does the narrowing instead.
            _fileSystemWatcher.Filter = isMultipleFilter ? string.Empty : filter;

            _isMultipleFilter = isMultipleFilter;
            _filter = isMultipleFilter ? RegexHelper.WildcardToRegexPattern(filter) : filter;
            _fileSystemWatcher.EnableRaisingEvents = true;
        }

        public void Disable()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException("FileSystemWatcher");
            }

            // Both watchers are switched off together, so neither raises events until Observe is
            // called again.
            _fileSystemWatcher.EnableRaisingEvents = _fileSystemParentWatcher.EnableRaisingEvents = false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void OnChanged(object sender, FileSystemEventArgs e)
        {
            Notify(Changed, e);
        }

        private void OnCreated(object sender, FileSystemEventArgs e)
        {
            Notify(Created, e);
        }

        private void OnDeleted(object sender, FileSystemEventArgs e)
        {
            Notify(Deleted, e);
        }

        private void OnRenamed(object sender, RenamedEventArgs e)
        {
            // Only the new path is tested, so a file renamed into a matching name is reported even
            // if its old name did not match.
            var isDir = CheckIsDir(e.FullPath);

            if (isDir || CheckIsAppropriateFile(e.FullPath))
            {
                var eArg = new FileSystemObserverRenamedEventArgs
                {
                    Path = e.FullPath,
                    OldPath = e.OldFullPath,
                    IsDirectory = isDir,
                };

                Renamed.RaiseEvent(this, eArg);
            }
        }

        private void Notify(EventHandler<FileSystemObserverEventArgs> handler, FileSystemEventArgs e)
        {
            var isDir = CheckIsDir(e.FullPath);

            if (isDir || CheckIsAppropriateFile(e.FullPath))
            {
                var eArg = new FileSystemObserverEventArgs
                {
                    Path = e.FullPath,
                    IsDirectory = isDir,
                };

                handler.RaiseEvent(this, eArg);
            }
        }

        /// <summary>
        /// Without multiple-filter mode the watcher's own Filter has already narrowed events, so
        /// every file passes; otherwise the regex is matched case-insensitively against the full
        /// path.
        /// </summary>
        private bool CheckIsAppropriateFile(string filePath)
        {
            return !_isMultipleFilter || Regex.IsMatch(filePath, _filter, RegexOptions.Compiled | RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The decision rests on the name alone: "C:\a\notes.txt" counts as a file, while a file
        /// named "C:\a\README" counts as a directory and so skips the filter.
        /// </summary>
        private static bool CheckIsDir(string path)
        {
            return !Path.HasExtension(path);
        }

        /// <summary>
        /// The _disposed flag makes repeat calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && (_fileSystemWatcher != null))
                {
                    _fileSystemWatcher.Dispose();
                    _fileSystemParentWatcher.Dispose();
                }

                _fileSystemWatcher = null;
                _fileSystemParentWatcher = null;

                _disposed = true;
            }
        }
    }
}
