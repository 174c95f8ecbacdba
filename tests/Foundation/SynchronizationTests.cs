/*
 * Drives whole synchronization runs and checks their results on disk, in the local store and in
 * the fixture's account. Each test signs up, picks a source through ISynchronizationService and
 * then runs _fixture.Synchronize, or in one case the IMediaSynchronizer itself, so it can hook its
 * events and cancel it. Results are often read through a freshly started container, which makes
 * them count only if they were stored. The last test registers WaitingSynchronizer in place of the
 * real synchronizer and counts how many passes the synchronization manager leaves running after
 * repeated start and stop calls.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Foundation
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using Microsoft.Practices.Unity;

    using RenlaTro.Common;
    using RenlaTro.Common.FileUtilities;
    using RenlaTro.MMC.MediaPlayers;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;
    using RenlaTro.MMC.SyncAgent.Tests.Store;
    using RenlaTro.MMC.WebServices.UserContentProxy;

    using Xunit;

    /// <summary>
    /// Shares the Foundation collection, and with it one fixture and serial execution, with the
    /// other store-backed test classes.
    /// </summary>
    [Collection("Foundation")]
    public class SynchronizationTests
    {
        private readonly FoundationFixture _fixture;

        public SynchronizationTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // Runs before every test, since xUnit creates a new instance of this class per test.
            _fixture.NewStore();
        }

        [StoreFact]
        public void CustomFoldersAreFingerprintedUploadedAndStored()
        {
            var program = _fixture.Start();
            var user = _fixture.SignUp(program);
            var folder = FoundationFixture.MusicFolder("one.mp3", "two.mp3");
            var service = program.Resolve<ISynchronizationService>();
            var source = (CompositeFolderSynchronizationSource)service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.CustomFolders);
            source.SynchronizationFolders.Add(new SynchronizationFolder { Path = folder });
            // The download folder is the synced folder itself, so nothing needs to land elsewhere.
            source.DownloadFolderPath = folder;
            service.SetSynchronizationSource(source);

            _fixture.Synchronize(program);

            // Checksums are computed straight from the files on disk and sorted, so the
            // comparisons below ignore the order in which files were stored or uploaded.
            var checksums = Directory.GetFiles(folder).Select(new Md5Cryptographer().ComputeFileHash).OrderBy(c => c);
            var stored = _fixture.Start().Resolve<ILocalMediaService>().GetMediaFiles().ToList();
            // Assert.Equal on two sequences compares them element by element, so both sides must
            // be sorted the same way.
            Assert.Equal(checksums, stored.Select(f => f.MediaFile.CheckSum).OrderBy(c => c));
            // A positive TmusicId together with IsSynced shows that each stored file was linked to
            // an account entry.
            Assert.All(stored, f => Assert.True(f.MediaFile.IsSynced && f.TmusicId > 0));
            Assert.All(stored, f => Assert.Equal(FingerprintProvider.Gracenote, f.MediaFile.FingerprintProvider));
            // The ?? turns a null FingerprintId into "-1", so this one check rejects both a
            // missing id and the value "-1".
            Assert.All(stored, f => Assert.NotEqual("-1", f.MediaFile.FingerprintId ?? "-1"));
            var account = _fixture.AccountOf(user).updatedUserMedias;
            Assert.Equal(checksums, account.Select(m => m.checksum).OrderBy(c => c));
            Assert.All(account, m => Assert.True(m.downloadable));
            // With two files, both must be counted as synchronized and none left pending.
            Assert.Equal(2, service.AlreadySynchronizedFilesAmount);
            Assert.Equal(0, service.ShouldBeSynchronizedFilesAmount);
        }

        [StoreFact]
        public void AFileOnlyInTheAccountIsDownloadedIntoTheDownloadFolder()
        {
            var program = _fixture.Start();
            var user = _fixture.SignUp(program);
            // three.mp3 lives only in its own folder and the account; the source below points at a
            // different, empty folder.
            var upload = Path.Combine(FoundationFixture.MusicFolder("three.mp3"), "three.mp3");
            _fixture.AddToAccount(user, upload);
            var downloadFolder = FoundationFixture.MusicFolder();
            var service = program.Resolve<ISynchronizationService>();
            var source = service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.MyMusicFolder);
            source.DownloadFolderPath = downloadFolder;
            service.SetSynchronizationSource(source);

            _fixture.Synchronize(program);

            // The search covers all subfolders, and Single requires that exactly one file arrived.
            var downloaded = Directory.GetFiles(downloadFolder, "*", SearchOption.AllDirectories).Single();
            // The download is expected under Artist and then Album below the download folder, not
            // directly in it.
            Assert.Equal(Path.Combine(downloadFolder, "Artist", "Album", "three.mp3"), downloaded);
            Assert.Equal(File.ReadAllBytes(upload), File.ReadAllBytes(downloaded));
            // The local store must record the downloaded copy's path, as read back through a fresh
            // container.
            Assert.Equal(downloaded, _fixture.Start().Resolve<ILocalMediaService>().GetMediaFiles().Single().MediaFile.Path);
            Assert.Equal(1, service.AlreadySynchronizedFilesAmount);
        }

        [StoreFact]
        public void APlayerPlaylistIsCarriedToTheAccountAndFromItIntoAnotherPlayer()
        {
            var program = _fixture.Start();
            var user = _fixture.SignUp(program);
            var path = Path.Combine(FoundationFixture.MusicFolder("four.mp3"), "four.mp3");
            var wmp = program.Resolve<IWmpProxy>();
            wmp.AddFileToMediaCollection(path);
            // The file must be in the player's media collection before it is placed in the new
            // "Road" playlist.
            wmp.AddFileToPlaylist(path, wmp.NewPlaylist("Road"));
            var service = program.Resolve<ISynchronizationService>();
            service.SetSynchronizationSource(service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.Wmp));
            _fixture.Synchronize(program);
            // The account's copy of the playlist is captured after the first run, which
            // synchronizes from the WMP source.
            var accountPlaylist = _fixture.AccountOf(user).updatedPlaylists.Single(p => p.name == "Road");

            var iTunesSource = service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.Itunes);
            iTunesSource.DownloadFolderPath = FoundationFixture.MusicFolder();
            // The second run uses iTunes with an empty download folder, so the playlist and its
            // track can only come from the account.
            service.SetSynchronizationSource(iTunesSource);
            _fixture.Synchronize(program);

            var checksum = program.Resolve<IMd5Cryptographer>().ComputeFileHash(path);
            // The account playlist's one entry must carry the id of the account media whose
            // checksum matches the local file.
            Assert.Equal(_fixture.AccountOf(user).updatedUserMedias.Single(m => m.checksum == checksum).id, accountPlaylist.mediasInPlaylists.Single().id);
            var iTunes = program.Resolve<IITunesProxy>();
            var playlist = iTunes.GetLibrarySourcePlaylists().Single(p => p.Name == "Road");
            var track = iTunes.GetPlaylistTracks(playlist).Single();
            // Comparing bytes rather than paths allows the iTunes track to be a downloaded copy of
            // four.mp3.
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(track.Location));
        }

        [StoreFact]
        public void CancellingWhileAnAccountFileDownloadsEndsTheRunAndKeepsTheTimestamp()
        {
            var program = _fixture.Start();
            var user = _fixture.SignUp(program);
            _fixture.AddToAccount(user, Path.Combine(FoundationFixture.MusicFolder("six.mp3"), "six.mp3"));
            var service = program.Resolve<ISynchronizationService>();
            var source = service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.MyMusicFolder);
            source.DownloadFolderPath = FoundationFixture.MusicFolder();
            service.SetSynchronizationSource(source);
            var settings = program.Resolve<IUserSettingsService>();
            // Read before the run, so the final assertion can show that the cancelled run left it
            // untouched.
            var timestamp = settings.LastSyncTimeStamp;
            // Resolved directly instead of going through _fixture.Synchronize, so the test can
            // hook DownloadFileStarted and pass its own token.
            var synchronizer = program.Resolve<IMediaSynchronizer>();

            using (var cancellation = new CancellationTokenSource())
            {
                // Cancels the moment the account file starts downloading, so the run is stopped
                // partway through.
                synchronizer.DownloadFileStarted += (sender, e) => cancellation.Cancel();
                // ThrowsAny also accepts types derived from OperationCanceledException, such as
                // TaskCanceledException.
                Assert.ThrowsAny<OperationCanceledException>(() => synchronizer.Synchronize(cancellation.Token));
            }

            // A run that ends by cancellation must not record a new sync time.
            Assert.Equal(timestamp, settings.LastSyncTimeStamp);
        }

        [StoreFact]
        public void AnAccountPlaylistEntryWithNoLocalFileIsLeftOutOfTheLocalPlaylist()
        {
            var program = _fixture.Start();
            var user = _fixture.SignUp(program);
            // The seven.mp3 entry created here with false is the one the account's "Night"
            // playlist lists; the test expects it to be left out of the local playlist.
            var notUploaded = _fixture.AddToAccount(user, Path.Combine(FoundationFixture.MusicFolder("seven.mp3"), "seven.mp3"), false);
            _fixture.AddPlaylistToAccount(user, "Night", notUploaded);
            var path = Path.Combine(FoundationFixture.MusicFolder("eight.mp3"), "eight.mp3");
            var wmp = program.Resolve<IWmpProxy>();
            wmp.AddFileToMediaCollection(path);
            // A local playlist with the same name and eight.mp3 is what the account's "Night"
            // playlist gets merged into.
            wmp.AddFileToPlaylist(path, wmp.NewPlaylist("Night"));
            var service = program.Resolve<ISynchronizationService>();
            service.SetSynchronizationSource(service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.Wmp));

            _fixture.Synchronize(program);

            var local = program.Resolve<ILocalMediaService>();
            var playlist = local.GetMediaPlaylists().Single(p => p.MediaPlaylist.Name == "Night");
            // Only eight.mp3's path may remain, so merging the account playlist must not add an
            // entry for seven.mp3.
            Assert.Equal(new[] { path }, playlist.MediaPlaylist.UserMediaFiles.Select(f => f.MediaFile.Path));
        }

        [StoreFact]
        public void StartingTwiceAndStoppingAtOnceLeaveNoPassRunning()
        {
            var passes = new WaitingSynchronizer();
            // Registered before the manager is resolved, so the manager's passes run
            // WaitingSynchronizer.
            var program = _fixture.Start().RegisterInstance<IMediaSynchronizer>(passes);
            // A new user has auto sync on, so Start arms the timer.
            _fixture.SignUp(program);
            var manager = program.Resolve<ISynchronizationManager>();

            // Twenty rounds of a double start followed by an immediate stop give overlapping
            // starts and stops many chances to leave a pass behind.
            for (var i = 0; i < 20; i++)
            {
                manager.Start();
                manager.Start();
                manager.Stop();
            }

            // A pass lowers Running only after its token is cancelled, so reaching 0 within 5 s
            // means every pass that was started was also cancelled.
            Assert.True(SpinWait.SpinUntil(() => passes.Running == 0, TimeSpan.FromSeconds(5)));
        }

        /// <summary>
        /// A pass that runs until it is cancelled, counting the passes running.
        /// </summary>
        private class WaitingSynchronizer : IMediaSynchronizer
        {
            /// <summary>
            /// A field rather than a property, because Interlocked needs it by ref.
            /// </summary>
            public int Running;

            /// <summary>
            /// The events accept and drop handlers, since nothing in this test listens to a pass.
            /// </summary>
            public event EventHandler SynchronizationStarted { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> SyncFileStarted { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> SyncFileCompleted { add { } remove { } }
            public event EventHandler<SyncProgressEventArgs> SyncProgressChanged { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> UploadFileStarted { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> FileMatched { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> UploadFileCompleted { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> DownloadFileStarted { add { } remove { } }
            public event EventHandler<TransferFileEventArgs> DownloadFileCompleted { add { } remove { } }
            public event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged { add { } remove { } }
            public event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged { add { } remove { } }
            public event EventHandler SynchronizationCompleted { add { } remove { } }

            public void Synchronize(CancellationToken cancellationToken)
            {
                // The count rises before the wait and falls before the throw, so a cancelled pass
                // is no longer counted even though it ends with an exception.
                Interlocked.Increment(ref Running);
                cancellationToken.WaitHandle.WaitOne();
                Interlocked.Decrement(ref Running);
                cancellationToken.ThrowIfCancellationRequested();
            }
        }
    }
}
