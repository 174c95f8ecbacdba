/*
 * Supplies new, independent FileSystemObserver instances through the IFileSystemObserverFactory
 * interface.
 */
namespace RenlaTro.Common.FileSystemUtilities.Watchers
{
    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class FileSystemObserverFactory : IFileSystemObserverFactory
    {
        public IFileSystemObserver Create()
        {
            return new FileSystemObserver();
        }
    }
}
