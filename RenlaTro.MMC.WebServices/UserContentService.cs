using System.Net;
using RenlaTro.MMC.WebServices.UserContentProxy;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.SystemUtilities;

namespace RenlaTro.MMC.WebServices
{
    /// <summary>
    /// This class implements <see cref="IUserContentService"/> using the UserContentServiceService proxy class which provides 
    /// all of the user content management functions for the web site  
    /// </summary>
    [UsedImplicitly]
    public class UserContentService : IUserContentService
    {
        /// <summary>
        /// One proxy instance serves every call on this wrapper, so all requests share the cookie
        /// container and user agent it was built with.
        /// </summary>
        private readonly UserContentServiceService _userContentService;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserContentService"/> class.
        /// </summary>
        /// <param name="cookieContainer"></param>
        /// <param name="environmentInfoService"></param>
        public UserContentService(CookieContainer cookieContainer, IEnvironmentInfoService environmentInfoService)
        {
            // The cookie container comes from the caller, so cookies the server sets here are
            // visible to any other proxy built on the same container, which is how a session from
            // sign-in reaches these calls.
            _userContentService = new UserContentServiceService
                                    {
                                        CookieContainer =cookieContainer,
                                        UserAgent = environmentInfoService.GetSoapUserAgentHeader()
                                    };
        }

        /// <summary>
        /// Synchronizes the specified sync request.
        /// </summary>
        /// <param name="syncRequest">The sync request.</param>
        /// <returns></returns>
        public syncResponseTO Sync(syncRequestTO syncRequest)
        {
            // The call blocks until the SOAP response arrives, and any transport or SOAP fault
            // propagates to the caller unchanged.
            return _userContentService.sync(syncRequest);
        }

        /// <summary>
        /// Create a user media from a given track.
        /// </summary>
        /// <param name="checksum">Checksum.</param>
        /// <param name="fingerprintId">Fingerprint Id.</param>
        /// <param name="score">Fingerprint score.</param>
        /// <param name="scoreSpecified">Determines if the score is sent. </param>
        /// <param name="provider">Fingerprint Provider.</param>
        /// <param name="providerSpecified">Determines if the provider is sent. </param>
        /// <param name="graceNoteTrackInfo">The grace note track info.</param>
        /// <returns> Purchase response </returns>
        public purchaseResponse CreateUserMediaFromCatalogByChecksumOrFingerprint(
            string checksum,
            string fingerprintId,
            float score,
            bool scoreSpecified,
            fingerprintProvider provider,
            bool providerSpecified,
            graceNoteTrackInfo graceNoteTrackInfo)
        {
            // Each Specified flag travels beside its value because score and provider are value
            // types; when a flag is false the accompanying value is not meant to be sent, so a
            // zero score or default provider is only sent when the flag is true.
            return _userContentService.createUserMediaFromCatalogByChecksumOrFingerprint(
                                                                                    checksum, 
                                                                                    fingerprintId, 
                                                                                    score, 
                                                                                    scoreSpecified, 
                                                                                    provider, 
                                                                                    providerSpecified,
                                                                                    graceNoteTrackInfo
                                                                                    );
        }

        /// <summary>
        /// Retrieves information about playlists owned by the user
        /// </summary>
        /// <returns></returns>
        public userPlaylistResponse ListUserPlaylists()
        {
            // Which playlists come back depends on the session cookies in the shared container, so
            // this call assumes a prior sign-in on that container.
            return _userContentService.listUserPlaylists();
        }

        /// <summary>
        /// Creates a new playlist for the user
        /// </summary>
        /// <param name="name"></param>
        /// <param name="items"></param>
        /// <returns>the id of the newly created playlist</returns>
        public int CreateUserPlaylist(string name, int?[] items)
        {
            // The item array holds nullable ints and is passed through as given, including null
            // entries or a null array.
            return _userContentService.createUserPlaylist(name, items);
        }

        /// <summary>
        /// Adds specified user media to the playlist
        /// </summary>
        /// <param name="playlistId"></param>
        /// <param name="userMediaIds"></param>
        /// <returns></returns>
        public bool AppendUserMediasToPlaylist(int playlistId, int?[] userMediaIds)
        {
            // The boolean result is returned straight from the service and is not checked here.
            return _userContentService.appendUserMediasToPlaylist(playlistId, userMediaIds);
        }
    }
}
