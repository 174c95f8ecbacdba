/*
 * File checks and deletion, plus replacement of characters that names may not hold.
 */
namespace RenlaTro.Common.FileSystemUtilities
{
    public interface IFileManager
    {
        bool FileExists(string filePath);

        void DeleteFile(string filePath);

        string ResolveInvalidPath(string path, string replacement);
    }
}
