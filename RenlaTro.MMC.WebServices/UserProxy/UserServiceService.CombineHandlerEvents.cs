/*
 * Gives a group of completion events on this partial class a lock-free subscription store. Each
 * event has a private delegate field, and its add and remove accessors pass that field by
 * reference to one of two shared generic helpers. CombineHandler appends a handler and
 * RemoveHandler takes one out. Each builds a new immutable delegate from a snapshot of the field
 * and publishes it with Interlocked.CompareExchange, retrying if another thread changed the field
 * first. The fields are the only state these members share, and the accessors here only ever
 * replace them whole. Nothing takes a lock, and the calls need no particular order.
 */
namespace RenlaTro.MMC.WebServices.UserProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each of these fields holds the current handler list for the event of the same stem
        /// below, and null means nobody is subscribed. The helpers only swap in a new delegate and
        /// never change an existing one, so a reference read from a field keeps the same handlers
        /// even if subscriptions change later.
        /// </summary>
        private checkTvKeyValidityCompletedEventHandler checkTvKeyValidityCompletedHandlers;
        private activateTVCompletedEventHandler activateTVCompletedHandlers;
        private getDevicesCompletedEventHandler getDevicesCompletedHandlers;
        private deauthorizeDeviceCompletedEventHandler deauthorizeDeviceCompletedHandlers;
        private updateDeviceServiceStatusCompletedEventHandler updateDeviceServiceStatusCompletedHandlers;
        private updateAccountSettingsCompletedEventHandler updateAccountSettingsCompletedHandlers;
        private changePasswordForFacebookUserCompletedEventHandler changePasswordForFacebookUserCompletedHandlers;
        private usePromotionCodeCompletedEventHandler usePromotionCodeCompletedHandlers;
        private getShortenedInviteFriendUrlCompletedEventHandler getShortenedInviteFriendUrlCompletedHandlers;
        private getUserTransactionDetailsCompletedEventHandler getUserTransactionDetailsCompletedHandlers;
        private completeAnonymousUserRegistrationCompletedEventHandler completeAnonymousUserRegistrationCompletedHandlers;
        private sendMobileAppAndRingtoneToAnonymousUserCompletedEventHandler sendMobileAppAndRingtoneToAnonymousUserCompletedHandlers;
        private sendMobileAppToAnonymousUserCompletedEventHandler sendMobileAppToAnonymousUserCompletedHandlers;
        private saveMsisdnToAnonymousUserCompletedEventHandler saveMsisdnToAnonymousUserCompletedHandlers;
        private anonymousLoginCompletedEventHandler anonymousLoginCompletedHandlers;
        private registerAndLoginAnonymousUserCompletedEventHandler registerAndLoginAnonymousUserCompletedHandlers;
        private unregisterUserCompletedEventHandler unregisterUserCompletedHandlers;
        private registerWithErrorCodesCompletedEventHandler registerWithErrorCodesCompletedHandlers;
        private registerMobileCompletedEventHandler registerMobileCompletedHandlers;
        private loginThroughFacebookWithConduitCompletedEventHandler loginThroughFacebookWithConduitCompletedHandlers;
        private loginThroughFacebookCompletedEventHandler loginThroughFacebookCompletedHandlers;
        private loginThroughFacebookMobileCompletedEventHandler loginThroughFacebookMobileCompletedHandlers;
        private loginThroughFacebookWithTVCompletedEventHandler loginThroughFacebookWithTVCompletedHandlers;
        private loginDesktopThroughFacebookCompletedEventHandler loginDesktopThroughFacebookCompletedHandlers;
        private sendInvitationMailCompletedEventHandler sendInvitationMailCompletedHandlers;
        private saveUserSettingsCompletedEventHandler saveUserSettingsCompletedHandlers;
        
        /// <summary>
        /// Appends value to the list in handlerField without a lock. It builds the combined
        /// delegate from a snapshot and stores it only if the field still holds that snapshot;
        /// otherwise it retries from whatever the exchange found. Combine(null, h) gives h, so the
        /// first subscriber needs no special case. Combine(list, null) gives list back, so adding
        /// null stores the same reference and changes nothing. Adding the same handler twice keeps
        /// two entries. The class constraint is what lets T be passed to the generic
        /// CompareExchange.
        /// </summary>
        private static void CombineHandler<T>(ref T handlerField, T value) where T : class {
            // Plain read of the field. A stale value here is harmless, because the exchange below
            // checks it before anything is written.
            T current = handlerField;
            T observed;
            do {
                // observed is both the list this pass builds on and the value the exchange must
                // still find in the field for the write to happen.
                observed = current;
                // T is only known to be a reference type, so it goes through object to reach
                // Delegate and back; each call in this file passes an event delegate type, so the
                // casts hold. Combine returns a new delegate and leaves observed as it was, which
                // is why a failed pass can simply discard its result.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)observed, (Delegate)(object)value);
                // Returns what the field held at the moment of the exchange. Example: observed is
                // H but another thread has stored H+x, so nothing is written, current becomes H+x,
                // the loop repeats and builds H+x+value. With T limited to class, the != in the
                // loop test compares references, so the loop ends exactly when this exchange wrote
                // combined.
                current = Interlocked.CompareExchange(ref handlerField, combined, observed);
            } while (current != observed);
        }
        
        /// <summary>
        /// Mirror of CombineHandler for unsubscribing. Delegate.Remove takes out the last
        /// occurrence of value, so with list a+b+a, removing a leaves a+b. Removing the only
        /// remaining handler yields null, which puts the field back in its empty starting state.
        /// Removing null, or a handler that is not present, returns observed itself, so the
        /// exchange rewrites the same reference and nothing changes.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T observed;
            do {
                observed = current;
                // Remove matches by delegate equality, meaning the same method on the same target,
                // not by reference. A new delegate for that method and target therefore
                // unsubscribes one added earlier. A multicast value such as a+b is removed only
                // where it appears as that contiguous run.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)observed, (Delegate)(object)value);
                // Same retry test as in CombineHandler. If another thread adds d between the read
                // and this exchange, the exchange fails, and the next pass removes value from the
                // list that now holds d, so d survives.
                current = Interlocked.CompareExchange(ref handlerField, reduced, observed);
            } while (current != observed);
        }
        
        /// <remarks/>
        public event checkTvKeyValidityCompletedEventHandler checkTvKeyValidityCompleted {
            // Each accessor passes its own field by ref, so the helper updates that field itself.
            // Events never share a list, and contention on one event never makes another event's
            // accessor retry.
            add { CombineHandler(ref checkTvKeyValidityCompletedHandlers, value); }
            remove { RemoveHandler(ref checkTvKeyValidityCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event activateTVCompletedEventHandler activateTVCompleted {
            add { CombineHandler(ref activateTVCompletedHandlers, value); }
            remove { RemoveHandler(ref activateTVCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event getDevicesCompletedEventHandler getDevicesCompleted {
            add { CombineHandler(ref getDevicesCompletedHandlers, value); }
            remove { RemoveHandler(ref getDevicesCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event deauthorizeDeviceCompletedEventHandler deauthorizeDeviceCompleted {
            add { CombineHandler(ref deauthorizeDeviceCompletedHandlers, value); }
            remove { RemoveHandler(ref deauthorizeDeviceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event updateDeviceServiceStatusCompletedEventHandler updateDeviceServiceStatusCompleted {
            add { CombineHandler(ref updateDeviceServiceStatusCompletedHandlers, value); }
            remove { RemoveHandler(ref updateDeviceServiceStatusCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event updateAccountSettingsCompletedEventHandler updateAccountSettingsCompleted {
            add { CombineHandler(ref updateAccountSettingsCompletedHandlers, value); }
            remove { RemoveHandler(ref updateAccountSettingsCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event changePasswordForFacebookUserCompletedEventHandler changePasswordForFacebookUserCompleted {
            add { CombineHandler(ref changePasswordForFacebookUserCompletedHandlers, value); }
            remove { RemoveHandler(ref changePasswordForFacebookUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event usePromotionCodeCompletedEventHandler usePromotionCodeCompleted {
            add { CombineHandler(ref usePromotionCodeCompletedHandlers, value); }
            remove { RemoveHandler(ref usePromotionCodeCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event getShortenedInviteFriendUrlCompletedEventHandler getShortenedInviteFriendUrlCompleted {
            add { CombineHandler(ref getShortenedInviteFriendUrlCompletedHandlers, value); }
            remove { RemoveHandler(ref getShortenedInviteFriendUrlCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event getUserTransactionDetailsCompletedEventHandler getUserTransactionDetailsCompleted {
            add { CombineHandler(ref getUserTransactionDetailsCompletedHandlers, value); }
            remove { RemoveHandler(ref getUserTransactionDetailsCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event completeAnonymousUserRegistrationCompletedEventHandler completeAnonymousUserRegistrationCompleted {
            add { CombineHandler(ref completeAnonymousUserRegistrationCompletedHandlers, value); }
            remove { RemoveHandler(ref completeAnonymousUserRegistrationCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event sendMobileAppAndRingtoneToAnonymousUserCompletedEventHandler sendMobileAppAndRingtoneToAnonymousUserCompleted {
            add { CombineHandler(ref sendMobileAppAndRingtoneToAnonymousUserCompletedHandlers, value); }
            remove { RemoveHandler(ref sendMobileAppAndRingtoneToAnonymousUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event sendMobileAppToAnonymousUserCompletedEventHandler sendMobileAppToAnonymousUserCompleted {
            add { CombineHandler(ref sendMobileAppToAnonymousUserCompletedHandlers, value); }
            remove { RemoveHandler(ref sendMobileAppToAnonymousUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event saveMsisdnToAnonymousUserCompletedEventHandler saveMsisdnToAnonymousUserCompleted {
            add { CombineHandler(ref saveMsisdnToAnonymousUserCompletedHandlers, value); }
            remove { RemoveHandler(ref saveMsisdnToAnonymousUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event anonymousLoginCompletedEventHandler anonymousLoginCompleted {
            add { CombineHandler(ref anonymousLoginCompletedHandlers, value); }
            remove { RemoveHandler(ref anonymousLoginCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event registerAndLoginAnonymousUserCompletedEventHandler registerAndLoginAnonymousUserCompleted {
            add { CombineHandler(ref registerAndLoginAnonymousUserCompletedHandlers, value); }
            remove { RemoveHandler(ref registerAndLoginAnonymousUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event unregisterUserCompletedEventHandler unregisterUserCompleted {
            add { CombineHandler(ref unregisterUserCompletedHandlers, value); }
            remove { RemoveHandler(ref unregisterUserCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event registerWithErrorCodesCompletedEventHandler registerWithErrorCodesCompleted {
            add { CombineHandler(ref registerWithErrorCodesCompletedHandlers, value); }
            remove { RemoveHandler(ref registerWithErrorCodesCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event registerMobileCompletedEventHandler registerMobileCompleted {
            add { CombineHandler(ref registerMobileCompletedHandlers, value); }
            remove { RemoveHandler(ref registerMobileCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookWithConduitCompletedEventHandler loginThroughFacebookWithConduitCompleted {
            add { CombineHandler(ref loginThroughFacebookWithConduitCompletedHandlers, value); }
            remove { RemoveHandler(ref loginThroughFacebookWithConduitCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookCompletedEventHandler loginThroughFacebookCompleted {
            add { CombineHandler(ref loginThroughFacebookCompletedHandlers, value); }
            remove { RemoveHandler(ref loginThroughFacebookCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookMobileCompletedEventHandler loginThroughFacebookMobileCompleted {
            add { CombineHandler(ref loginThroughFacebookMobileCompletedHandlers, value); }
            remove { RemoveHandler(ref loginThroughFacebookMobileCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookWithTVCompletedEventHandler loginThroughFacebookWithTVCompleted {
            add { CombineHandler(ref loginThroughFacebookWithTVCompletedHandlers, value); }
            remove { RemoveHandler(ref loginThroughFacebookWithTVCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event loginDesktopThroughFacebookCompletedEventHandler loginDesktopThroughFacebookCompleted {
            add { CombineHandler(ref loginDesktopThroughFacebookCompletedHandlers, value); }
            remove { RemoveHandler(ref loginDesktopThroughFacebookCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event sendInvitationMailCompletedEventHandler sendInvitationMailCompleted {
            add { CombineHandler(ref sendInvitationMailCompletedHandlers, value); }
            remove { RemoveHandler(ref sendInvitationMailCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event saveUserSettingsCompletedEventHandler saveUserSettingsCompleted {
            // The last pair follows the same pattern. Another event added here needs its own field
            // in the list above and the same two helper calls.
            add { CombineHandler(ref saveUserSettingsCompletedHandlers, value); }
            remove { RemoveHandler(ref saveUserSettingsCompletedHandlers, value); }
        }
    }
}
