/*
 * Event data for a rename, adding the previous path.
 */
namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    public class FileSystemObserverRenamedEventArgs : FileSystemObserverEventArgs
    {
        public string OldPath { get; set; }
    }
}
