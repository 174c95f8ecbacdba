/*
 * Gives the user content SOAP client 26 completion events, each kept in its own private delegate
 * field through explicit add and remove accessors. Adding a handler combines it into that event's
 * field, and removing takes it out again. The fields belong to the instance, so every proxy object
 * keeps its own subscriber lists, and no list is shared between events.
 */
namespace RenlaTro.MMC.WebServices.UserContentProxy {
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Null until the first handler is added, so code that reads it must check for null before
        /// invoking.
        /// </summary>
        private updateUserMediaInPlaylistCompletedEventHandler updateUserMediaInPlaylistCompletedHandlers;
        private updateMediaLastPlayedDateCompletedEventHandler updateMediaLastPlayedDateCompletedHandlers;
        private getRecommendedCollectionTracksCompletedEventHandler getRecommendedCollectionTracksCompletedHandlers;
        private getConcertsCompletedEventHandler getConcertsCompletedHandlers;
        private getUserMediaStatisticsCompletedEventHandler getUserMediaStatisticsCompletedHandlers;
        private getUserStorageStatisticsCompletedEventHandler getUserStorageStatisticsCompletedHandlers;
        /// <summary>
        /// Delegates are immutable, so each add or remove stores a new delegate here. A raiser that
        /// copies the field first keeps the list it copied, even if subscribers change in the
        /// meantime.
        /// </summary>
        private deleteUserMediasCompletedEventHandler deleteUserMediasCompletedHandlers;
        private storeUserMediaInCloudCompletedEventHandler storeUserMediaInCloudCompletedHandlers;
        private updateUserContentSyncStatusCompletedEventHandler updateUserContentSyncStatusCompletedHandlers;
        private getRecommendedAlbumsCompletedEventHandler getRecommendedAlbumsCompletedHandlers;
        private listUserArtistsCompletedEventHandler listUserArtistsCompletedHandlers;
        private listUserAlbumsCompletedEventHandler listUserAlbumsCompletedHandlers;
        /// <summary>
        /// The field holds references to each handler's target object, which keeps subscribers
        /// reachable as long as this proxy lives and the handler stays attached.
        /// </summary>
        private mobileUpdateSyncStatusCompletedEventHandler mobileUpdateSyncStatusCompletedHandlers;
        private mobileUpdateMediaPlayedCompletedEventHandler mobileUpdateMediaPlayedCompletedHandlers;
        private getUserMediaToPlayCompletedEventHandler getUserMediaToPlayCompletedHandlers;
        private purchaseContentCompletedEventHandler purchaseContentCompletedHandlers;
        private getUserDynamicPlaylistMediasCompletedEventHandler getUserDynamicPlaylistMediasCompletedHandlers;
        private clearQueueCompletedEventHandler clearQueueCompletedHandlers;
        private listUserSongsCompletedEventHandler listUserSongsCompletedHandlers;
        /// <summary>
        /// Each field is typed to its event's own delegate type, so a handler instance built for
        /// one event cannot be added to another.
        /// </summary>
        private createUserMediaFromCatalogByChecksumOrFingerprintCompletedEventHandler createUserMediaFromCatalogByChecksumOrFingerprintCompletedHandlers;
        private insertItemsToPlaylistCompletedEventHandler insertItemsToPlaylistCompletedHandlers;
        private copyPlaylistCompletedEventHandler copyPlaylistCompletedHandlers;
        private listUserDynamicPlaylistsCompletedEventHandler listUserDynamicPlaylistsCompletedHandlers;
        private getUserPlaylistMediasCompletedEventHandler getUserPlaylistMediasCompletedHandlers;
        private getUserWeatherCompletedEventHandler getUserWeatherCompletedHandlers;
        /// <summary>
        /// A new event here needs a new field like this one plus both accessors; without a field
        /// the event would have nowhere to store handlers.
        /// </summary>
        private getFirstUploadedRingtoneFileReferenceCompletedEventHandler getFirstUploadedRingtoneFileReferenceCompletedHandlers;
        /// <remarks/>
        public event updateUserMediaInPlaylistCompletedEventHandler updateUserMediaInPlaylistCompleted {
            // Because this event has explicit accessors, the compiler generates no backing field
            // and the event name cannot be invoked inside the class. Code that raises
            // updateUserMediaInPlaylistCompleted has to go through
            // updateUserMediaInPlaylistCompletedHandlers instead. The same applies to every event
            // below, each with its own member.
            add { updateUserMediaInPlaylistCompletedHandlers += value; }
            // Delegate.Remove drops only the last matching occurrence of value, so a handler added
            // twice stays attached once and needs a second remove.
            remove { updateUserMediaInPlaylistCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event updateMediaLastPlayedDateCompletedEventHandler updateMediaLastPlayedDateCompleted {
            // Adding null leaves the field unchanged, because combining with null returns the
            // other delegate.
            add { updateMediaLastPlayedDateCompletedHandlers += value; }
            // Removing a handler that was never added, or removing from a null field, changes
            // nothing and throws nothing.
            remove { updateMediaLastPlayedDateCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getRecommendedCollectionTracksCompletedEventHandler getRecommendedCollectionTracksCompleted {
            add { getRecommendedCollectionTracksCompletedHandlers += value; }
            remove { getRecommendedCollectionTracksCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getConcertsCompletedEventHandler getConcertsCompleted {
            add { getConcertsCompletedHandlers += value; }
            // Removal matches by target and method, so a lambda must be kept in a variable to be
            // removed later. The same lambda written again elsewhere compiles to a different
            // method and will not match.
            remove { getConcertsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserMediaStatisticsCompletedEventHandler getUserMediaStatisticsCompleted {
            add { getUserMediaStatisticsCompletedHandlers += value; }
            // Removing the only handler sets the field back to null.
            remove { getUserMediaStatisticsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserStorageStatisticsCompletedEventHandler getUserStorageStatisticsCompleted {
            add { getUserStorageStatisticsCompletedHandlers += value; }
            remove { getUserStorageStatisticsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event deleteUserMediasCompletedEventHandler deleteUserMediasCompleted {
            add { deleteUserMediasCompletedHandlers += value; }
            // Subscribing here leaves every other event's list untouched, because each of the 26
            // accessor pairs writes only its own field.
            remove { deleteUserMediasCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event storeUserMediaInCloudCompletedEventHandler storeUserMediaInCloudCompleted {
            add { storeUserMediaInCloudCompletedHandlers += value; }
            remove { storeUserMediaInCloudCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event updateUserContentSyncStatusCompletedEventHandler updateUserContentSyncStatusCompleted {
            // The accessors do no checking, so any value of the right delegate type is appended,
            // including one that is already attached.
            add { updateUserContentSyncStatusCompletedHandlers += value; }
            remove { updateUserContentSyncStatusCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getRecommendedAlbumsCompletedEventHandler getRecommendedAlbumsCompleted {
            add { getRecommendedAlbumsCompletedHandlers += value; }
            remove { getRecommendedAlbumsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event listUserArtistsCompletedEventHandler listUserArtistsCompleted {
            add { listUserArtistsCompletedHandlers += value; }
            remove { listUserArtistsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event listUserAlbumsCompletedEventHandler listUserAlbumsCompleted {
            add { listUserAlbumsCompletedHandlers += value; }
            remove { listUserAlbumsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event mobileUpdateSyncStatusCompletedEventHandler mobileUpdateSyncStatusCompleted {
            // Several handlers form one multicast delegate in this field, and one invocation calls
            // them in the order they were added.
            add { mobileUpdateSyncStatusCompletedHandlers += value; }
            remove { mobileUpdateSyncStatusCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event mobileUpdateMediaPlayedCompletedEventHandler mobileUpdateMediaPlayedCompleted {
            add { mobileUpdateMediaPlayedCompletedHandlers += value; }
            remove { mobileUpdateMediaPlayedCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserMediaToPlayCompletedEventHandler getUserMediaToPlayCompleted {
            add { getUserMediaToPlayCompletedHandlers += value; }
            remove { getUserMediaToPlayCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event purchaseContentCompletedEventHandler purchaseContentCompleted {
            // Writing += on the event from outside calls this accessor, which is the only way
            // outside code can reach this private field.
            add { purchaseContentCompletedHandlers += value; }
            remove { purchaseContentCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserDynamicPlaylistMediasCompletedEventHandler getUserDynamicPlaylistMediasCompleted {
            add { getUserDynamicPlaylistMediasCompletedHandlers += value; }
            remove { getUserDynamicPlaylistMediasCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event clearQueueCompletedEventHandler clearQueueCompleted {
            add { clearQueueCompletedHandlers += value; }
            // A method group works here the same as a delegate instance, and removal then matches
            // by that method and its target object.
            remove { clearQueueCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event listUserSongsCompletedEventHandler listUserSongsCompleted {
            add { listUserSongsCompletedHandlers += value; }
            remove { listUserSongsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event createUserMediaFromCatalogByChecksumOrFingerprintCompletedEventHandler createUserMediaFromCatalogByChecksumOrFingerprintCompleted {
            // If one handler throws while the combined delegate is invoked, the handlers after it
            // do not run for that call.
            add { createUserMediaFromCatalogByChecksumOrFingerprintCompletedHandlers += value; }
            remove { createUserMediaFromCatalogByChecksumOrFingerprintCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event insertItemsToPlaylistCompletedEventHandler insertItemsToPlaylistCompleted {
            add { insertItemsToPlaylistCompletedHandlers += value; }
            // The remove accessor returns nothing, so callers cannot learn whether a handler was
            // actually attached.
            remove { insertItemsToPlaylistCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event copyPlaylistCompletedEventHandler copyPlaylistCompleted {
            add { copyPlaylistCompletedHandlers += value; }
            remove { copyPlaylistCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event listUserDynamicPlaylistsCompletedEventHandler listUserDynamicPlaylistsCompleted {
            add { listUserDynamicPlaylistsCompletedHandlers += value; }
            // The field is private, so only the class itself can clear all subscribers at once, by
            // assigning null to it.
            remove { listUserDynamicPlaylistsCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserPlaylistMediasCompletedEventHandler getUserPlaylistMediasCompleted {
            add { getUserPlaylistMediasCompletedHandlers += value; }
            remove { getUserPlaylistMediasCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getUserWeatherCompletedEventHandler getUserWeatherCompleted {
            // Discarding a proxy instance also discards its subscriber lists, since they live in
            // its fields.
            add { getUserWeatherCompletedHandlers += value; }
            remove { getUserWeatherCompletedHandlers -= value; }
        }
        /// <remarks/>
        public event getFirstUploadedRingtoneFileReferenceCompletedEventHandler getFirstUploadedRingtoneFileReferenceCompleted {
            add { getFirstUploadedRingtoneFileReferenceCompletedHandlers += value; }
            // Like every remove here, this one mirrors the add above it; changing one without the
            // other would leave handlers that cannot be detached.
            remove { getFirstUploadedRingtoneFileReferenceCompletedHandlers -= value; }
        }
    }
}
