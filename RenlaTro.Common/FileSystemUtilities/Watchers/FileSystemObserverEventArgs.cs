/*
 * Event data naming a changed file-system path and whether it is a directory.
 */
namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    using System;

    public class FileSystemObserverEventArgs : EventArgs
    {
        public string Path { get; set; }
        public bool IsDirectory { get; set; }
    }
}
