/*
 * Thin file operations over System.IO, plus a helper that replaces the characters that file and
 * folder names may not hold.
 */
namespace RenlaTro.Common.FileSystemUtilities
{
    using System.IO;
    using System.Linq;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class FileManager : IFileManager
    {
        public bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        public void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }

        /// <summary>
        /// Replaces every character that a file or folder name may not hold; null stays null.
        /// </summary>
        public string ResolveInvalidPath(string path, string replacement)
        {
            if (path == null)
            {
                return null;
            }

            // Both invalid-character sets are merged, and Distinct keeps each character once, so
            // each character gets one replace pass.
            var invalidChars = Path.GetInvalidFileNameChars().Concat(Path.GetInvalidPathChars()).Distinct();
            // Each character is replaced in turn on the running result: "a:b?c" with "_" becomes
            // "a_b_c". Separators such as '\' are in the set too, so a full path loses its
            // separators.
            return invalidChars.Aggregate(path, (current, c) => current.Replace(c.ToString(), replacement));
        }
    }
}
