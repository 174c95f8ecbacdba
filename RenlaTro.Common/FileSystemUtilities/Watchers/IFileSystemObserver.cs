/*
 * Watches a path for changes, creations, deletions and renames and reports them through events.
 * Observe starts watching with an optional filter, Disable stops it, and Dispose releases it.
 */
namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    using System;

    public interface IFileSystemObserver : IDisposable
    {
        event EventHandler<FileSystemObserverEventArgs> Changed;
        event EventHandler<FileSystemObserverEventArgs> Created;
        event EventHandler<FileSystemObserverEventArgs> Deleted;
        event EventHandler<FileSystemObserverRenamedEventArgs> Renamed;

        void Observe(string path, bool isRecursively, string filter = "", bool isMultipleFilter = false);

        void Disable();
    }
}
