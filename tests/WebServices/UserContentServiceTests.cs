namespace RenlaTro.MMC.SyncAgent.Tests.WebServices
{
    using System;
    using System.IO;
    using System.Linq;
    using RenlaTro.Common;
    using RenlaTro.Common.FileUtilities;
    using RenlaTro.MMC.WebServices.UserContentProxy;
    using Xunit;

    /// <summary>
    /// Joining this collection makes the tests share the one fixture instance, and so the one
    /// server, with UserServiceTests.
    /// </summary>
    [Collection("Account service")]
    public class UserContentServiceTests
    {
        private readonly AccountServiceFixture _service;

        public UserContentServiceTests(AccountServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void MediaCreatedByChecksumIsDownloadableOnceUploadedAndComesWithSync()
        {
            var client = _service.NewClient();
            _service.RegisterAndLogIn(client);
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mp3");
            // Twenty bytes whose first sixteen are random, so the checksum is unique to this run
            // and cannot match media stored by another test.
            var bytes = Guid.NewGuid().ToByteArray().Concat(new byte[] { 13, 10, 45, 45 }).ToArray();
            File.WriteAllBytes(path, bytes);
            // The MD5 of the file's content is the key the service is given to match the media on.
            var checksum = new Md5Cryptographer().ComputeFileHash(path);
            var trackInfo = new graceNoteTrackInfo { trackName = "Song", albumName = "Album", artistName = "Artist" };

            try
            {
                // Before any upload, creation is expected to succeed but give a record that is not
                // downloadable yet.
                var created = client.Content.CreateUserMediaFromCatalogByChecksumOrFingerprint(checksum, null, 0f, false, default(fingerprintProvider), false, trackInfo);
                // The first sync passes -1, and its returned milliseconds become the mark for the
                // second sync, which is expected to report the media again with a later mark.
                var firstSync = client.Content.Sync(new syncRequestTO { milliseconds = -1, version = "1" });
                // The upload runs in the client's session because it shares the client's cookie
                // container.
                _service.Upload(client, path);

                // Creating again with the same checksum is expected to return the same id, now
                // downloadable.
                var matched = client.Content.CreateUserMediaFromCatalogByChecksumOrFingerprint(checksum, null, 0f, false, default(fingerprintProvider), false, trackInfo);
                var sync = client.Content.Sync(new syncRequestTO { milliseconds = firstSync.milliseconds, version = "1" });
                // The first cookie set for the server's base URL is taken as the session id, which
                // the download URL carries in its query as well as in the cookie.
                var sessionId = client.Cookies.GetCookies(new Uri(_service.Server.BaseUrl))[0].Value;
                byte[] downloaded;
                using (var webClient = new ExtendedWebClient(client.Cookies))
                {
                    // Builds the download address as the download base, then the media id, then
                    // the session id, for example base/5/?jsessionId=abc.
                    downloaded = webClient.DownloadData(string.Format("{0}/{1}/?jsessionId={2}", _service.Server.DownloadMediaUrl, matched.purchasedContent[0].id, sessionId));
                }

                Assert.True(created.purchaseResponseStatusSpecified);
                Assert.Equal(purchaseResponseStatus.SUCCESS, created.purchaseResponseStatus);
                Assert.Equal(deleteStatus.NOT_DELETED, created.purchasedContent[0].deleteStatus);
                Assert.False(created.purchasedContent[0].downloadable);
                Assert.False(firstSync.updatedUserMedias.Single().downloadable);
                Assert.Equal(created.purchasedContent[0].id, matched.purchasedContent[0].id);
                Assert.True(matched.purchasedContent[0].downloadable);
                Assert.Equal(bytes, downloaded);
                var synced = sync.updatedUserMedias.Single();
                Assert.Equal(matched.purchasedContent[0].id, synced.id);
                // The synced record is expected to carry the uploaded file's name, checksum and
                // artist, and to be downloadable, synced and not deleted.
                Assert.True(synced.downloadable && synced.synced && !synced.deleted);
                Assert.Equal(checksum, synced.checksum);
                Assert.Equal(Path.GetFileName(path), synced.name);
                Assert.Equal("Artist", synced.artistName);
                Assert.True(sync.milliseconds > firstSync.milliseconds);
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary file is always removed.
                File.Delete(path);
            }
        }

        [Fact]
        public void WithoutASessionMediaCreationAsksForALogin()
        {
            var client = _service.NewClient();

            // This client never logged in, so the service is expected to answer with a "No
            // Session" message and no purchase status.
            var response = client.Content.CreateUserMediaFromCatalogByChecksumOrFingerprint("00", null, 0f, false, default(fingerprintProvider), false, new graceNoteTrackInfo());

            Assert.Equal("No Session", response.purchaseResponseMessage);
            Assert.False(response.purchaseResponseStatusSpecified);
        }

        [Fact]
        public void PlaylistCreatedAndAppendedToComesWithSync()
        {
            var client = _service.NewClient();
            _service.RegisterAndLogIn(client);
            // Two different checksums give two separate media records whose ids go into the
            // playlist.
            var first = Create(client, "a1");
            var second = Create(client, "b2");

            var playlistId = client.Content.CreateUserPlaylist("Road", new int?[] { first });
            // The null entry in the list is expected not to make the append fail.
            var appended = client.Content.AppendUserMediasToPlaylist(playlistId, new int?[] { second, null });
            // An id 1000 above the new playlist's is expected to match no playlist of this user,
            // so the append returns false.
            var unknownAppended = client.Content.AppendUserMediasToPlaylist(playlistId + 1000, new int?[] { first });
            client.Content.ListUserPlaylists();
            // Single also checks that this fresh user's full sync reports exactly one playlist.
            var playlist = client.Content.Sync(new syncRequestTO { milliseconds = -1 }).updatedPlaylists.Single();

            Assert.True(appended);
            Assert.False(unknownAppended);
            Assert.Equal(playlistId, playlist.id);
            Assert.Equal("Road", playlist.name);
            Assert.False(playlist.deleted);
            // Order is expected to follow creation then append, and the null id adds no entry.
            Assert.Equal(new[] { first, second }, playlist.mediasInPlaylists.Select(m => m.id));
        }

        /// <summary>
        /// Returns the id of the first purchased content from a creation by checksum, with no track
        /// details.
        /// </summary>
        private static int Create(AccountServiceFixture.Client client, string checksum)
        {
            return client.Content.CreateUserMediaFromCatalogByChecksumOrFingerprint(checksum, null, 0f, false, default(fingerprintProvider), false, new graceNoteTrackInfo())
                         .purchasedContent[0].id;
        }
    }
}
