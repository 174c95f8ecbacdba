using System.Xml.Serialization;
using System.Web.Services;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace RenlaTro.MMC.WebServices.UserContentProxy {
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event getStoreIdForContentCompletedEventHandler getStoreIdForContentCompleted;
        
        /// <remarks/>
        public event getRecommendedCollectionAlbumsCompletedEventHandler getRecommendedCollectionAlbumsCompleted;
        
        /// <remarks/>
        public event getFirstUploadedContentForAnonymousUserCompletedEventHandler getFirstUploadedContentForAnonymousUserCompleted;
        
        /// <remarks/>
        public event getAuthenticatedKeyForMediaCompletedEventHandler getAuthenticatedKeyForMediaCompleted;
        
        /// <remarks/>
        public event getNextMediaToPlayFromQueueCompletedEventHandler getNextMediaToPlayFromQueueCompleted;
        
        /// <remarks/>
        public event getPreviousMediaToPlayFromQueueCompletedEventHandler getPreviousMediaToPlayFromQueueCompleted;
        
        /// <remarks/>
        public event getCurrentMediaToPlayFromQueueCompletedEventHandler getCurrentMediaToPlayFromQueueCompleted;
        
        /// <remarks/>
        public event updateQueuePositionCompletedEventHandler updateQueuePositionCompleted;
        
        /// <remarks/>
        public event getFileReferenceCompletedEventHandler getFileReferenceCompleted;
        
        /// <remarks/>
        public event getPurchasedMediaFilesCompletedEventHandler getPurchasedMediaFilesCompleted;
        
        /// <remarks/>
        public event getPurchasedUserMediaDownloadURLForDesktopCompletedEventHandler getPurchasedUserMediaDownloadURLForDesktopCompleted;
        
        /// <remarks/>
        public event getMediaIdByChecksumCompletedEventHandler getMediaIdByChecksumCompleted;
        
        /// <remarks/>
        public event listOfflineUserArtistsCompletedEventHandler listOfflineUserArtistsCompleted;
        
        /// <remarks/>
        public event listUserGenresCompletedEventHandler listUserGenresCompleted;
        
        /// <remarks/>
        public event listUserPlaylistsCompletedEventHandler listUserPlaylistsCompleted;
        
        /// <remarks/>
        public event listAllUserPlaylistsCompletedEventHandler listAllUserPlaylistsCompleted;
        
        /// <remarks/>
        public event listDeletedUserSongsCompletedEventHandler listDeletedUserSongsCompleted;
        
        /// <remarks/>
        public event listUserVideosCompletedEventHandler listUserVideosCompleted;
        
        /// <remarks/>
        public event listUserRingtonesCompletedEventHandler listUserRingtonesCompleted;
        
        /// <remarks/>
        public event updateUserMediaInQueueCompletedEventHandler updateUserMediaInQueueCompleted;
        
        /// <remarks/>
        public event getUserMediaToPlayFromQueueCompletedEventHandler getUserMediaToPlayFromQueueCompleted;
        
        /// <remarks/>
        public event updateUserPlaylistNameCompletedEventHandler updateUserPlaylistNameCompleted;
        
        /// <remarks/>
        public event createUserPlaylistCompletedEventHandler createUserPlaylistCompleted;
        
        /// <remarks/>
        public event createUserPlaylistForWebCompletedEventHandler createUserPlaylistForWebCompleted;
        
        /// <remarks/>
        public event deleteUserPlaylistCompletedEventHandler deleteUserPlaylistCompleted;
    }
}
