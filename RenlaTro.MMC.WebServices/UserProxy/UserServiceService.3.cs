namespace RenlaTro.MMC.WebServices.UserProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private checkTvKeyValidityCompletedEventHandler ev;
        private activateTVCompletedEventHandler ew;
        private getDevicesCompletedEventHandler ex;
        private deauthorizeDeviceCompletedEventHandler ey;
        private updateDeviceServiceStatusCompletedEventHandler ez;
        private updateAccountSettingsCompletedEventHandler fa;
        private changePasswordForFacebookUserCompletedEventHandler fb;
        private usePromotionCodeCompletedEventHandler fc;
        private getShortenedInviteFriendUrlCompletedEventHandler fd;
        private getUserTransactionDetailsCompletedEventHandler fe;
        private completeAnonymousUserRegistrationCompletedEventHandler ff;
        private sendMobileAppAndRingtoneToAnonymousUserCompletedEventHandler fg;
        private sendMobileAppToAnonymousUserCompletedEventHandler fh;
        private saveMsisdnToAnonymousUserCompletedEventHandler fi;
        private anonymousLoginCompletedEventHandler fj;
        private registerAndLoginAnonymousUserCompletedEventHandler fk;
        private unregisterUserCompletedEventHandler fl;
        private registerWithErrorCodesCompletedEventHandler fm;
        private registerMobileCompletedEventHandler fn;
        private loginThroughFacebookWithConduitCompletedEventHandler fo;
        private loginThroughFacebookCompletedEventHandler fp;
        private loginThroughFacebookMobileCompletedEventHandler fq;
        private loginThroughFacebookWithTVCompletedEventHandler fr;
        private loginDesktopThroughFacebookCompletedEventHandler fs;
        private sendInvitationMailCompletedEventHandler ft;
        private saveUserSettingsCompletedEventHandler fu;
        
        /// <summary>
        /// Adds value to a delegate field without taking a lock. T must be a delegate type, because
        /// the casts through object throw for any other non-null T. The class constraint makes the
        /// loop's comparison a reference check.
        /// </summary>
        private static void CombineHandler<T>(ref T handlerField, T value) where T : class {
            // The field is read once here. Each later pass takes its starting value from what
            // CompareExchange returned.
            T current = handlerField;
            T observed;
            do {
                observed = current;
                // Delegate.Combine returns a new delegate and leaves both inputs untouched. With
                // field [A] and value B this builds [A, B]. If another thread stored [A, C] first,
                // the retry builds [A, C, B]. A null value gives back observed itself.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)observed, (Delegate)(object)value);
                // CompareExchange writes the new list only if the field still holds the one this
                // pass started from, and returns whatever it found there. A different result means
                // another thread changed the field, so the loop rebuilds from that newer value
                // instead of overwriting its change.
                current = Interlocked.CompareExchange(ref handlerField, combined, observed);
            } while (current != observed);
        }
        
        private static void RemoveHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T observed;
            do {
                observed = current;
                // Delegate.Remove drops only the last matching occurrence of value's invocation
                // list. If value is absent, observed comes back unchanged and the exchange writes
                // the same reference again. Removing the only handler leaves the field null.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)observed, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref handlerField, reduced, observed);
            } while (current != observed);
        }
        
        /// <remarks/>
        public event checkTvKeyValidityCompletedEventHandler checkTvKeyValidityCompleted {
            // Every event has its own backing field and goes through the same helpers, so
            // concurrent subscribe and unsubscribe calls cannot lose a handler.
            add { CombineHandler(ref ev, value); }
            remove { RemoveHandler(ref ev, value); }
        }
        
        /// <remarks/>
        public event activateTVCompletedEventHandler activateTVCompleted {
            add { CombineHandler(ref ew, value); }
            remove { RemoveHandler(ref ew, value); }
        }
        
        /// <remarks/>
        public event getDevicesCompletedEventHandler getDevicesCompleted {
            add { CombineHandler(ref ex, value); }
            remove { RemoveHandler(ref ex, value); }
        }
        
        /// <remarks/>
        public event deauthorizeDeviceCompletedEventHandler deauthorizeDeviceCompleted {
            add { CombineHandler(ref ey, value); }
            remove { RemoveHandler(ref ey, value); }
        }
        
        /// <remarks/>
        public event updateDeviceServiceStatusCompletedEventHandler updateDeviceServiceStatusCompleted {
            add { CombineHandler(ref ez, value); }
            remove { RemoveHandler(ref ez, value); }
        }
        
        /// <remarks/>
        public event updateAccountSettingsCompletedEventHandler updateAccountSettingsCompleted {
            add { CombineHandler(ref fa, value); }
            remove { RemoveHandler(ref fa, value); }
        }
        
        /// <remarks/>
        public event changePasswordForFacebookUserCompletedEventHandler changePasswordForFacebookUserCompleted {
            add { CombineHandler(ref fb, value); }
            remove { RemoveHandler(ref fb, value); }
        }
        
        /// <remarks/>
        public event usePromotionCodeCompletedEventHandler usePromotionCodeCompleted {
            add { CombineHandler(ref fc, value); }
            remove { RemoveHandler(ref fc, value); }
        }
        
        /// <remarks/>
        public event getShortenedInviteFriendUrlCompletedEventHandler getShortenedInviteFriendUrlCompleted {
            add { CombineHandler(ref fd, value); }
            remove { RemoveHandler(ref fd, value); }
        }
        
        /// <remarks/>
        public event getUserTransactionDetailsCompletedEventHandler getUserTransactionDetailsCompleted {
            add { CombineHandler(ref fe, value); }
            remove { RemoveHandler(ref fe, value); }
        }
        
        /// <remarks/>
        public event completeAnonymousUserRegistrationCompletedEventHandler completeAnonymousUserRegistrationCompleted {
            add { CombineHandler(ref ff, value); }
            remove { RemoveHandler(ref ff, value); }
        }
        
        /// <remarks/>
        public event sendMobileAppAndRingtoneToAnonymousUserCompletedEventHandler sendMobileAppAndRingtoneToAnonymousUserCompleted {
            add { CombineHandler(ref fg, value); }
            remove { RemoveHandler(ref fg, value); }
        }
        
        /// <remarks/>
        public event sendMobileAppToAnonymousUserCompletedEventHandler sendMobileAppToAnonymousUserCompleted {
            add { CombineHandler(ref fh, value); }
            remove { RemoveHandler(ref fh, value); }
        }
        
        /// <remarks/>
        public event saveMsisdnToAnonymousUserCompletedEventHandler saveMsisdnToAnonymousUserCompleted {
            add { CombineHandler(ref fi, value); }
            remove { RemoveHandler(ref fi, value); }
        }
        
        /// <remarks/>
        public event anonymousLoginCompletedEventHandler anonymousLoginCompleted {
            add { CombineHandler(ref fj, value); }
            remove { RemoveHandler(ref fj, value); }
        }
        
        /// <remarks/>
        public event registerAndLoginAnonymousUserCompletedEventHandler registerAndLoginAnonymousUserCompleted {
            add { CombineHandler(ref fk, value); }
            remove { RemoveHandler(ref fk, value); }
        }
        
        /// <remarks/>
        public event unregisterUserCompletedEventHandler unregisterUserCompleted {
            add { CombineHandler(ref fl, value); }
            remove { RemoveHandler(ref fl, value); }
        }
        
        /// <remarks/>
        public event registerWithErrorCodesCompletedEventHandler registerWithErrorCodesCompleted {
            add { CombineHandler(ref fm, value); }
            remove { RemoveHandler(ref fm, value); }
        }
        
        /// <remarks/>
        public event registerMobileCompletedEventHandler registerMobileCompleted {
            add { CombineHandler(ref fn, value); }
            remove { RemoveHandler(ref fn, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookWithConduitCompletedEventHandler loginThroughFacebookWithConduitCompleted {
            add { CombineHandler(ref fo, value); }
            remove { RemoveHandler(ref fo, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookCompletedEventHandler loginThroughFacebookCompleted {
            add { CombineHandler(ref fp, value); }
            remove { RemoveHandler(ref fp, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookMobileCompletedEventHandler loginThroughFacebookMobileCompleted {
            add { CombineHandler(ref fq, value); }
            remove { RemoveHandler(ref fq, value); }
        }
        
        /// <remarks/>
        public event loginThroughFacebookWithTVCompletedEventHandler loginThroughFacebookWithTVCompleted {
            add { CombineHandler(ref fr, value); }
            remove { RemoveHandler(ref fr, value); }
        }
        
        /// <remarks/>
        public event loginDesktopThroughFacebookCompletedEventHandler loginDesktopThroughFacebookCompleted {
            add { CombineHandler(ref fs, value); }
            remove { RemoveHandler(ref fs, value); }
        }
        
        /// <remarks/>
        public event sendInvitationMailCompletedEventHandler sendInvitationMailCompleted {
            add { CombineHandler(ref ft, value); }
            remove { RemoveHandler(ref ft, value); }
        }
        
        /// <remarks/>
        public event saveUserSettingsCompletedEventHandler saveUserSettingsCompleted {
            add { CombineHandler(ref fu, value); }
            remove { RemoveHandler(ref fu, value); }
        }
    }
}
