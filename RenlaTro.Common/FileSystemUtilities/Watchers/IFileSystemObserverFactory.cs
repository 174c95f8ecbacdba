/*
 * Creates a new file system observer for each caller that needs one.
 */
namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    public interface IFileSystemObserverFactory
    {
        IFileSystemObserver Create();
    }
}
