/*
 * Contract built on the user content proxy types. It covers a sync exchange, matching a file to
 * catalog media, and listing, creating and appending to playlists.
 */
using RenlaTro.MMC.WebServices.UserContentProxy;

namespace RenlaTro.MMC.WebServices
{
    /// <summary>
    /// The account's user content service: the user's media and playlists.
    /// </summary>
    public interface IUserContentService
    {
        syncResponseTO Sync(syncRequestTO syncRequest);

        /// <summary>
        /// Each Specified flag pairs with the value just before it, following the proxy's pattern
        /// for optional values.
        /// </summary>
        purchaseResponse CreateUserMediaFromCatalogByChecksumOrFingerprint(
            string checksum,
            string fingerprintId,
            float score,
            bool scoreSpecified,
            fingerprintProvider provider,
            bool providerSpecified,
            graceNoteTrackInfo graceNoteTrackInfo);

        userPlaylistResponse ListUserPlaylists();

        int CreateUserPlaylist(string name, int?[] items);

        bool AppendUserMediasToPlaylist(int playlistId, int?[] userMediaIds);
    }
}
