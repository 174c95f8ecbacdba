namespace RenlaTro.MMC.WebServices.UserContentProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event searchUserMediaCompletedEventHandler searchUserMediaCompleted;
        
        /// <remarks/>
        public event uploadUserMediaCompletedEventHandler uploadUserMediaCompleted;
        
        /// <remarks/>
        public event uploadUserMediaFromYoutubeCompletedEventHandler uploadUserMediaFromYoutubeCompleted;
        
        /// <remarks/>
        public event downloadUserMediaCompletedEventHandler downloadUserMediaCompleted;
        
        /// <remarks/>
        public event getUserMediaLyricsCompletedEventHandler getUserMediaLyricsCompleted;
        
        /// <remarks/>
        public event restoreDeletedUserMediasIntoAvailableStorageCompletedEventHandler restoreDeletedUserMediasIntoAvailableStorageCompleted;
        
        /// <remarks/>
        public event deleteMediaFilesPermanentlyCompletedEventHandler deleteMediaFilesPermanentlyCompleted;
        
        /// <remarks/>
        public event restoreUserMediasCompletedEventHandler restoreUserMediasCompleted;
        
        /// <remarks/>
        public event syncExternalServiceDataCompletedEventHandler syncExternalServiceDataCompleted;
        
        /// <remarks/>
        public event deleteUserMediasWithoutSessionCompletedEventHandler deleteUserMediasWithoutSessionCompleted;
        
        /// <remarks/>
        public event deleteArtistsCompletedEventHandler deleteArtistsCompleted;
        
        /// <remarks/>
        public event deleteAlbumsCompletedEventHandler deleteAlbumsCompleted;
        
        /// <remarks/>
        public event getUserAlbumMediasWithPagingCompletedEventHandler getUserAlbumMediasWithPagingCompleted;
        
        /// <remarks/>
        public event deleteUserMediasFromPlaylistCompletedEventHandler deleteUserMediasFromPlaylistCompleted;
        
        /// <remarks/>
        public event getPurchaseHistoryCompletedEventHandler getPurchaseHistoryCompleted;
        
        /// <remarks/>
        public event createUserRingtoneCompletedEventHandler createUserRingtoneCompleted;
        
        /// <remarks/>
        public event getTVNotificationsCompletedEventHandler getTVNotificationsCompleted;
        
        /// <remarks/>
        public event deleteUserMediasFromQueueCompletedEventHandler deleteUserMediasFromQueueCompleted;
        
        /// <remarks/>
        public event saveQueueAsPlaylistCompletedEventHandler saveQueueAsPlaylistCompleted;
        
        /// <remarks/>
        public event updateMediaLastPlayedDateInternalCompletedEventHandler updateMediaLastPlayedDateInternalCompleted;
        
        /// <remarks/>
        public event getConcertsByLatLongCompletedEventHandler getConcertsByLatLongCompleted;
        
        /// <remarks/>
        public event getRecommendedArtistsCompletedEventHandler getRecommendedArtistsCompleted;
        
        /// <remarks/>
        public event appendUserMediasToPlaylistCompletedEventHandler appendUserMediasToPlaylistCompleted;
        
        /// <remarks/>
        public event appendGenreToPlaylistCompletedEventHandler appendGenreToPlaylistCompleted;
        
        /// <remarks/>
        public event appendUserAlbumToQueueCompletedEventHandler appendUserAlbumToQueueCompleted;
    }
}
