/*
 * Runs the fingerprinter end to end on tagged MP3 files written into a new temporary folder for
 * each test, which Dispose deletes. The tests check that tracks come back by path with their own
 * ids, that a missing file gets the unfingerprintable token, how the fingerprint handle is
 * replaced, how tool output without a user marker is read, and that an empty file list fails. One
 * test writes its own executable script and points the working directory at it for a single call.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Players
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using RenlaTro.Common.Logger;
    using RenlaTro.Common.Serializers;
    using RenlaTro.MMC.GNFPCalc.Interop;
    using RenlaTro.MMC.GNFPCalc.Interop.Configuration;
    using Xunit;

    /// <summary>Runs the fingerprinter through the stand-in tool that the build puts beside the tests.</summary>
    public class GraceNoteFingerprinterTests : IDisposable
    {
        /// <summary>
        /// Built for each test instance with a real serializer, configuration manager and logger.
        /// </summary>
        private readonly GraceNoteFingerprinter _fingerprinter =
            new GraceNoteFingerprinter(new JsonSerializer(), new GnfpCalcConfigManager(), new NLogLogger());

        private readonly string _folder = TestAudio.NewFolder();

        /// <summary>
        /// CodeBase is a file URI; Uri.LocalPath turns it into a file-system path, and that path's
        /// directory becomes the working directory.
        /// </summary>
        public GraceNoteFingerprinterTests()
        {
            // The tool is found relative to the working directory, which for the program is its own folder.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(GraceNoteFingerprinter).Assembly.CodeBase).LocalPath));
        }

        public void Dispose()
        {
            // Recursive delete, so the audio files and the scripts written by one test go with the
            // folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void TwoFilesGiveTheirTracksWithIds()
        {
            var first = TestAudio.Write(_folder, "first song.mp3", "First", "Album", "Artist");
            var second = TestAudio.Write(_folder, "second.mp3", "Second", "Album", "Artist");

            var response = _fingerprinter.Fingerprint("handle", new[] { first, second }, CancellationToken.None);

            Assert.True(response.IsSuccessful);
            // Tracks come back in the order the paths were given.
            Assert.Equal(new[] { first, second }, response.Tracks.Select(t => t.Path));
            var ids = response.Tracks.Select(t => t.TrackInfos.Single().TrackId).ToList();
            Assert.DoesNotContain(GraceNoteFingerprinter.UnFingerprintableToken, ids);
            // TestAudio fills each file with its own random bytes, so the two ids are expected to
            // differ.
            Assert.NotEqual(ids[0], ids[1]);
        }

        [Fact]
        public void MissingFileComesBackWithTheUnfingerprintableToken()
        {
            var present = TestAudio.Write(_folder, "present.mp3", "Present", "Album", "Artist");
            var missing = Path.Combine(_folder, "missing.mp3");

            var response = _fingerprinter.Fingerprint("handle", new[] { missing, present }, CancellationToken.None);

            Assert.True(response.IsSuccessful);
            // The missing file is given first but comes back last, after the file that could be
            // fingerprinted.
            Assert.Equal(new[] { present, missing }, response.Tracks.Select(t => t.Path));
            Assert.NotEqual(GraceNoteFingerprinter.UnFingerprintableToken, response.Tracks[0].TrackInfos.Single().TrackId);
            Assert.Equal(GraceNoteFingerprinter.UnFingerprintableToken, response.Tracks[1].TrackInfos.Single().TrackId);
        }

        [Fact]
        public void HandleChangesWhenTheToolGivesANewOne()
        {
            var file = TestAudio.Write(_folder, "song.mp3", "Song", "Album", "Artist");

            // With no handle the response asks for a change; passing that handle back returns the
            // same one again.
            var first = _fingerprinter.Fingerprint(null, new[] { file }, CancellationToken.None);
            var second = _fingerprinter.Fingerprint(first.NewFingerprintHandle, new[] { file }, CancellationToken.None);

            Assert.True(first.ShouldChangeFingerprintHandle);
            Assert.False(string.IsNullOrEmpty(first.NewFingerprintHandle));
            Assert.Equal(first.NewFingerprintHandle, second.NewFingerprintHandle);
        }

        [Fact]
        public void ToolOutputWithoutAUserMarkerGivesItsTracksAndNoNewHandle()
        {
            var file = TestAudio.Write(_folder, "song.mp3", "Song", "Album", "Artist");
            // A tool that prints one track and no "user": marker, in both places Mono looks for it.
            var script = "#!/bin/sh\necho '[{\"Path\":\"" + file + "\",\"CheckSum\":\"c\",\"TrackInfos\":[{\"TrackId\":\"t\",\"Score\":\"100\"}]}]'\n";
            Directory.CreateDirectory(Path.Combine(_folder, "x86"));
            // One path is in an x86 subfolder; the other holds a backslash, which is an ordinary
            // file-name character on Unix, so both are written.
            foreach (var tool in new[] { Path.Combine(_folder, "x86", "GnfpcalcLib.exe"), Path.Combine(_folder, @"x86\GnfpcalcLib.exe") })
            {
                File.WriteAllText(tool, script);
                // The script must be executable for the fingerprinter to start it.
                Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            }

            // The tool is looked up from the working directory, so it is pointed at this folder
            // for the one call and then set back.
            Directory.SetCurrentDirectory(_folder);
            var response = _fingerprinter.Fingerprint("handle", new[] { file }, CancellationToken.None);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            Assert.True(response.IsSuccessful);
            Assert.Equal("t", response.Tracks.Single().TrackInfos.Single().TrackId);
            // Without a user marker in the output no new handle is asked for.
            Assert.False(response.ShouldChangeFingerprintHandle);
        }

        [Fact]
        public void NoFilesGiveAnUnsuccessfulResponse()
        {
            // An empty file list gives an unsuccessful response.
            var response = _fingerprinter.Fingerprint("handle", new string[0], CancellationToken.None);

            Assert.False(response.IsSuccessful);
        }
    }
}
