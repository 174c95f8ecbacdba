namespace RenlaTro.MMC.WebServices.UserContentProxy {

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(genericEntityNotificationBO))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserContentServicePortBinding", Namespace="http://services.tmusic.renlatro.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(basePagingOut))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(coordinates))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(userContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(genericUser))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback syncOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtistOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback publishMediaToFacebookOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQueuePositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQueueContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtistImagesFromBingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtistImagesFromWikiOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUserMediaByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUserArtistsByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUserAlbumsByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserMediaInPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMediaLastPlayedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRecommendedCollectionTracksOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConcertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserMediaStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserStorageStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserMediasOperationCompleted;
        
        private System.Threading.SendOrPostCallback storeUserMediaInCloudOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserContentSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRecommendedAlbumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserArtistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserAlbumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mobileUpdateSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback mobileUpdateMediaPlayedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserMediaToPlayOperationCompleted;
        
        private System.Threading.SendOrPostCallback purchaseContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserDynamicPlaylistMediasOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserSongsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserMediaFromCatalogByChecksumOrFingerprintOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertItemsToPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback copyPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserDynamicPlaylistsOperationCompleted;

        private System.Threading.SendOrPostCallback getUserPlaylistMediasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserWeatherOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirstUploadedRingtoneFileReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoreIdForContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRecommendedCollectionAlbumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirstUploadedContentForAnonymousUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuthenticatedKeyForMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNextMediaToPlayFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreviousMediaToPlayFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentMediaToPlayFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateQueuePositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFileReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPurchasedMediaFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPurchasedUserMediaDownloadURLForDesktopOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMediaIdByChecksumOperationCompleted;
        
        private System.Threading.SendOrPostCallback listOfflineUserArtistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserGenresOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserPlaylistsOperationCompleted;

        private System.Threading.SendOrPostCallback listAllUserPlaylistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listDeletedUserSongsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserVideosOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUserRingtonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserMediaInQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserMediaToPlayFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserPlaylistNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserPlaylistForWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUserMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadUserMediaOperationCompleted;

        private System.Threading.SendOrPostCallback uploadUserMediaFromYoutubeOperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadUserMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserMediaLyricsOperationCompleted;
        
        private System.Threading.SendOrPostCallback restoreDeletedUserMediasIntoAvailableStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteMediaFilesPermanentlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback restoreUserMediasOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncExternalServiceDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserMediasWithoutSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteArtistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAlbumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserAlbumMediasWithPagingOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserMediasFromPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPurchaseHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserRingtoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTVNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserMediasFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveQueueAsPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMediaLastPlayedDateInternalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConcertsByLatLongOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRecommendedArtistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserMediasToPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendGenreToPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserAlbumToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserAlbumsToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserAlbumsToPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserAlbumToPlaylistOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendGenreToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendArtistToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendArtistsToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserPlaylistToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserMediasToPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendUserMediasToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserMediaSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserAlbumSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserArtistSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserPlaylistSyncStatusOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public UserContentServiceService() {
            this.Url = global::RenlaTro.MMC.WebServices.Properties.Settings.Default.RenlaTro_MMC_WebServices_UserContentProxy_UserContentServiceService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event syncCompletedEventHandler syncCompleted;

        public event getNotificationsCompletedEventHandler getNotificationsCompleted;
        
        public event loginCompletedEventHandler loginCompleted;
        
        public event getArtistCompletedEventHandler getArtistCompleted;
        
        public event getAlbumCompletedEventHandler getAlbumCompleted;
        
        public event publishMediaToFacebookCompletedEventHandler publishMediaToFacebookCompleted;
        
        public event getQueuePositionCompletedEventHandler getQueuePositionCompleted;
        
        public event getQueueContentCompletedEventHandler getQueueContentCompleted;
        
        public event getArtistImagesFromBingCompletedEventHandler getArtistImagesFromBingCompleted;
        
        public event getArtistImagesFromWikiCompletedEventHandler getArtistImagesFromWikiCompleted;
        
        public event searchUserMediaByNameCompletedEventHandler searchUserMediaByNameCompleted;
        
        public event searchUserArtistsByNameCompletedEventHandler searchUserArtistsByNameCompleted;
        
        public event searchUserAlbumsByNameCompletedEventHandler searchUserAlbumsByNameCompleted;
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
