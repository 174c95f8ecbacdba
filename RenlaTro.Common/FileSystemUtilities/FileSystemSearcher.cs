/*
 * Lists the files or folders under a path whose names match a '|'-separated wildcard list, with
 * case ignored. It can cover the top folder only or every nested folder. Both searches enumerate
 * every entry with "*" and filter the names through one regex built from the pattern.
 */
namespace RenlaTro.Common.FileSystemUtilities
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class FileSystemSearcher : IFileSystemSearcher
    {
        /// <summary>
        /// The files whose names match one of the '|'-separated wildcards, e.g. "*.mp3|*.wav".
        /// </summary>
        public IEnumerable<FileInfo> GetDirectoryFiles(string path, string searchPattern, bool searchNestedFolders)
        {
            var regex = CreateRegex(searchPattern);
            // The Where filter runs lazily, so names are tested only as the caller enumerates the
            // result.
            return new DirectoryInfo(path).EnumerateFiles("*", GetSearchOption(searchNestedFolders)).Where(f => regex.IsMatch(f.Name));
        }

        /// <summary>
        /// The folders whose names match one of the '|'-separated wildcards.
        /// </summary>
        public IEnumerable<DirectoryInfo> GetDirectoryFolders(string path, string searchPattern, bool searchNestedFolders)
        {
            var regex = CreateRegex(searchPattern);
            return new DirectoryInfo(path).EnumerateDirectories("*", GetSearchOption(searchNestedFolders)).Where(d => regex.IsMatch(d.Name));
        }

        private static Regex CreateRegex(string searchPattern)
        {
            // RegexHelper turns the wildcard list into the regex pattern. IgnoreCase makes
            // matching case-insensitive.
            return new Regex(RegexHelper.WildcardToRegexPattern(searchPattern), RegexOptions.IgnoreCase);
        }

        private static SearchOption GetSearchOption(bool searchNestedFolders)
        {
            // AllDirectories walks every nested folder, and TopDirectoryOnly looks only at the
            // given one.
            return searchNestedFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
        }
    }
}
