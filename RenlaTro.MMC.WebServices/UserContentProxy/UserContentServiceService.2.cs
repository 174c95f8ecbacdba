namespace RenlaTro.MMC.WebServices.UserContentProxy {
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private updateUserMediaInPlaylistCompletedEventHandler o;
        private updateMediaLastPlayedDateCompletedEventHandler p;
        private getRecommendedCollectionTracksCompletedEventHandler q;
        private getConcertsCompletedEventHandler r;
        private getUserMediaStatisticsCompletedEventHandler s;
        private getUserStorageStatisticsCompletedEventHandler t;
        private deleteUserMediasCompletedEventHandler u;
        private storeUserMediaInCloudCompletedEventHandler v;
        private updateUserContentSyncStatusCompletedEventHandler w;
        private getRecommendedAlbumsCompletedEventHandler x;
        private listUserArtistsCompletedEventHandler y;
        private listUserAlbumsCompletedEventHandler z;
        private mobileUpdateSyncStatusCompletedEventHandler aa;
        private mobileUpdateMediaPlayedCompletedEventHandler ab;
        private getUserMediaToPlayCompletedEventHandler ac;
        private purchaseContentCompletedEventHandler ad;
        private getUserDynamicPlaylistMediasCompletedEventHandler ae;
        private clearQueueCompletedEventHandler af;
        private listUserSongsCompletedEventHandler ag;
        private createUserMediaFromCatalogByChecksumOrFingerprintCompletedEventHandler ah;
        private insertItemsToPlaylistCompletedEventHandler ai;
        private copyPlaylistCompletedEventHandler aj;
        private listUserDynamicPlaylistsCompletedEventHandler ak;
        private getUserPlaylistMediasCompletedEventHandler al;
        private getUserWeatherCompletedEventHandler am;
        private getFirstUploadedRingtoneFileReferenceCompletedEventHandler an;
        /// <remarks/>
        public event updateUserMediaInPlaylistCompletedEventHandler updateUserMediaInPlaylistCompleted {
            // Because this event has explicit accessors, the compiler generates no backing field
            // and the event name cannot be invoked inside the class. Code that raises
            // updateUserMediaInPlaylistCompleted has to go through o instead. The same applies to
            // every event below, each with its own member.
            add { o += value; }
            // Remove has to touch the same member that add does, or unsubscribing would leave the
            // handler in place. Every event here keeps that pairing.
            remove { o -= value; }
        }
        /// <remarks/>
        public event updateMediaLastPlayedDateCompletedEventHandler updateMediaLastPlayedDateCompleted {
            // Each event is paired with a different member. If two events shared one, subscribing
            // to either would register the handler for both completions.
            add { p += value; }
            remove { p -= value; }
        }
        /// <remarks/>
        public event getRecommendedCollectionTracksCompletedEventHandler getRecommendedCollectionTracksCompleted {
            add { q += value; }
            remove { q -= value; }
        }
        /// <remarks/>
        public event getConcertsCompletedEventHandler getConcertsCompleted {
            add { r += value; }
            remove { r -= value; }
        }
        /// <remarks/>
        public event getUserMediaStatisticsCompletedEventHandler getUserMediaStatisticsCompleted {
            add { s += value; }
            remove { s -= value; }
        }
        /// <remarks/>
        public event getUserStorageStatisticsCompletedEventHandler getUserStorageStatisticsCompleted {
            add { t += value; }
            remove { t -= value; }
        }
        /// <remarks/>
        public event deleteUserMediasCompletedEventHandler deleteUserMediasCompleted {
            add { u += value; }
            remove { u -= value; }
        }
        /// <remarks/>
        public event storeUserMediaInCloudCompletedEventHandler storeUserMediaInCloudCompleted {
            add { v += value; }
            remove { v -= value; }
        }
        /// <remarks/>
        public event updateUserContentSyncStatusCompletedEventHandler updateUserContentSyncStatusCompleted {
            add { w += value; }
            remove { w -= value; }
        }
        /// <remarks/>
        public event getRecommendedAlbumsCompletedEventHandler getRecommendedAlbumsCompleted {
            add { x += value; }
            remove { x -= value; }
        }
        /// <remarks/>
        public event listUserArtistsCompletedEventHandler listUserArtistsCompleted {
            add { y += value; }
            remove { y -= value; }
        }
        /// <remarks/>
        public event listUserAlbumsCompletedEventHandler listUserAlbumsCompleted {
            add { z += value; }
            remove { z -= value; }
        }
        /// <remarks/>
        public event mobileUpdateSyncStatusCompletedEventHandler mobileUpdateSyncStatusCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }
        /// <remarks/>
        public event mobileUpdateMediaPlayedCompletedEventHandler mobileUpdateMediaPlayedCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }
        /// <remarks/>
        public event getUserMediaToPlayCompletedEventHandler getUserMediaToPlayCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }
        /// <remarks/>
        public event purchaseContentCompletedEventHandler purchaseContentCompleted {
            add { ad += value; }
            remove { ad -= value; }
        }
        /// <remarks/>
        public event getUserDynamicPlaylistMediasCompletedEventHandler getUserDynamicPlaylistMediasCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        /// <remarks/>
        public event clearQueueCompletedEventHandler clearQueueCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        /// <remarks/>
        public event listUserSongsCompletedEventHandler listUserSongsCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        /// <remarks/>
        public event createUserMediaFromCatalogByChecksumOrFingerprintCompletedEventHandler createUserMediaFromCatalogByChecksumOrFingerprintCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        /// <remarks/>
        public event insertItemsToPlaylistCompletedEventHandler insertItemsToPlaylistCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        /// <remarks/>
        public event copyPlaylistCompletedEventHandler copyPlaylistCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        /// <remarks/>
        public event listUserDynamicPlaylistsCompletedEventHandler listUserDynamicPlaylistsCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        /// <remarks/>
        public event getUserPlaylistMediasCompletedEventHandler getUserPlaylistMediasCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        /// <remarks/>
        public event getUserWeatherCompletedEventHandler getUserWeatherCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        /// <remarks/>
        public event getFirstUploadedRingtoneFileReferenceCompletedEventHandler getFirstUploadedRingtoneFileReferenceCompleted {
            add { an += value; }
            remove { an -= value; }
        }
    }
}
