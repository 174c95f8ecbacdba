/*
 * Searches a folder, and optionally its nested folders, for files or folders whose names match a
 * wildcard pattern.
 */
namespace RenlaTro.Common.FileSystemUtilities
{
    using System.Collections.Generic;
    using System.IO;

    public interface IFileSystemSearcher
    {
        IEnumerable<FileInfo> GetDirectoryFiles(string path, string searchPattern, bool searchNestedFolders);

        IEnumerable<DirectoryInfo> GetDirectoryFolders(string path, string searchPattern, bool searchNestedFolders);
    }
}
