/*
 * Checks the file helpers against real files: searching by a pipe-separated pattern list, watching
 * folders, cleaning file names, MD5 digests and reading MP3 tags. Each test gets its own temporary
 * folder, which Dispose removes with everything in it.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Common
{
    using System;
    using System.IO;
    using System.Linq;
    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.FileSystemUtilities.Watchers;
    using RenlaTro.Common.FileUtilities;
    using Xunit;

    public class FileUtilitiesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder with a GUID
        /// name.
        /// </summary>
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// "b.WAV" matches "*.wav", so matching ignores case. "c.txt" and "d.mp3.txt" never match,
        /// because a file must end in a listed extension. Only the nested search adds "sub/e.flac",
        /// and "f.jpg" is never found.
        /// </summary>
        [Theory]
        [InlineData(false, new[] { "a.mp3", "b.WAV" })]
        [InlineData(true, new[] { "a.mp3", "b.WAV", "e.flac" })]
        public void SearcherFindsFilesMatchingAnyPattern(bool searchNestedFolders, string[] expected)
        {
            Directory.CreateDirectory(Path.Combine(_folder, "sub"));
            foreach (var name in new[] { "a.mp3", "b.WAV", "c.txt", "d.mp3.txt", Path.Combine("sub", "e.flac"), Path.Combine("sub", "f.jpg") })
            {
                File.WriteAllText(Path.Combine(_folder, name), name);
            }

            var found = new FileSystemSearcher().GetDirectoryFiles(_folder, "*.aac|*.mp3|*.wav|*.flac", searchNestedFolders);

            // Ordinal ordering puts the names in the same order as the expected arrays.
            Assert.Equal(expected, found.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void ObserverWatchesADriveRootAndThenAFolder()
        {
            // The test passes if neither call throws: first a drive root, then a folder, on the
            // same observer.
            using (var observer = new FileSystemObserver())
            {
                observer.Observe(Path.GetPathRoot(_folder), false);
                observer.Observe(_folder, false);
            }
        }

        [Fact]
        public void ResolveInvalidPathReplacesInvalidCharactersAndKeepsNull()
        {
            var fileManager = new FileManager();

            // "/" cannot appear in a file name, so it is replaced with the given "_", and a null
            // path gives back null instead of throwing.
            Assert.Equal("AC_DC", fileManager.ResolveInvalidPath("AC/DC", "_"));
            Assert.Null(fileManager.ResolveInvalidPath(null, "_"));
        }

        [Fact]
        public void Md5GivesTheKnownLowercaseDigestOfStringAndFile()
        {
            var filePath = Path.Combine(_folder, "abc.txt");
            File.WriteAllText(filePath, "abc");
            var md5 = new Md5Cryptographer();

            // This is the well-known MD5 digest of "abc", and the file holding "abc" must give the
            // same lowercase hex string.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5.ComputeStringHash("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5.ComputeFileHash(filePath));
        }

        [Fact]
        public void MetaDataReaderReadsTheTagsOfAnMp3()
        {
            var filePath = TestAudio.Write(_folder, "song.mp3", "Song", "Album", "First Artist", "Second Artist");

            var metaData = new MediaMetaDataReader().ReadMetaData(filePath);

            Assert.Equal("Song", metaData.Name);
            // The file is written with two artists, and the reader gives the first one as Artist.
            Assert.Equal("First Artist", metaData.Artist);
            Assert.Equal("Album", metaData.Album);
        }
    }
}
