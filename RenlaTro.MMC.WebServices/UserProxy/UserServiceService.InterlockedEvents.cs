/*
 * Declares further completion events of the same partial class, each backed by a private delegate
 * field, with the lock-free loop written out inline in every accessor rather than through the
 * shared helpers. Each add or remove reads the field, builds a new list with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange only if the field still holds
 * what was read; otherwise it retries from the value the exchange returned. The fields are the
 * only state shared between threads, and these accessors replace each one whole. The accessors
 * need no call order among themselves.
 */
using System;
using System.Web.Services;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace RenlaTro.MMC.WebServices.UserProxy {
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each field holds the current handler list for the event of the same stem below, and is
        /// null while nobody is subscribed. In this file only that event's accessors write it,
        /// always through Interlocked.CompareExchange, and what they store is a new delegate, so a
        /// list already read elsewhere never gains or loses entries.
        /// </summary>
        private loginDesktopCompletedEventHandler loginDesktopCompletedHandlers;
        private getUserDetailsCompletedEventHandler getUserDetailsCompletedHandlers;
        private updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedHandlers;
        private purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedHandlers;
        private verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedHandlers;
        private setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedHandlers;
        private getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedHandlers;
        private getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedHandlers;
        private cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedHandlers;
        private cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedHandlers;
        private sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedHandlers;
        private revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedHandlers;
        private forgotPasswordCompletedEventHandler forgotPasswordCompletedHandlers;
        private isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedHandlers;
        private getABDecisionCompletedEventHandler getABDecisionCompletedHandlers;
        private fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedHandlers;
        private fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedHandlers;
        private fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedHandlers;
        private getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedHandlers;
        private toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedHandlers;
        private backOfficeLoginCompletedEventHandler backOfficeLoginCompletedHandlers;
        private getSystemMessageCompletedEventHandler getSystemMessageCompletedHandlers;
        private listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedHandlers;
        private syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedHandlers;
        private setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedHandlers;
        private widgetLoginCompletedEventHandler widgetLoginCompletedHandlers;

        public event loginDesktopCompletedEventHandler loginDesktopCompleted {
            add {
                // observed is declared outside the do block because the while test after the block
                // reads it, and a variable declared inside the body would be out of scope there.
                loginDesktopCompletedEventHandler observed;
                // First snapshot, taken with a plain read. Every later pass takes its snapshot
                // from the value the exchange returned instead of reading the field again.
                loginDesktopCompletedEventHandler current = this.loginDesktopCompletedHandlers;
                do {
                    observed = current;
                    // Combine returns a plain Delegate, so the cast restores the event type that
                    // the typed CompareExchange call needs. With value null the result is observed
                    // itself, so the pass writes the same reference back and the list stays as it
                    // was.
                    loginDesktopCompletedEventHandler updated = 
                        ((loginDesktopCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    // The new list is written only if this.loginDesktopCompletedHandlers still
                    // holds the snapshot; otherwise nothing is written and the current value is
                    // returned. For example, threads A and B both read list H. A stores H+a. B's
                    // exchange then finds H+a instead of H, so it writes nothing, gets H+a back,
                    // and on its next pass stores H+a+b. A plain assignment here would let B
                    // overwrite A and lose a.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.loginDesktopCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Removal uses the same snapshot, rebuild and exchange steps. Example: the field holds
            // a+b+c and value is b. Remove builds a new a+c, the exchange finds a+b+c still in
            // place, stores a+c and returns a+b+c, and the loop stops after one pass.
            remove {
                loginDesktopCompletedEventHandler observed;
                loginDesktopCompletedEventHandler current = this.loginDesktopCompletedHandlers;
                do {
                    observed = current;
                    loginDesktopCompletedEventHandler updated = 
                        ((loginDesktopCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    // If another thread added d in the meantime, the exchange finds a+b+c+d,
                    // writes nothing and returns that list. The next pass removes b from it and
                    // stores a+c+d, so d is kept.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.loginDesktopCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// getUserDetailsCompleted uses the same add/remove loop over
        /// this.getUserDetailsCompletedHandlers. Handlers are kept in the order they were added,
        /// because Combine appends value after the existing list.
        /// </summary>
        public event getUserDetailsCompletedEventHandler getUserDetailsCompleted {
            // First subscriber, traced: the field is null and Combine(null, a) returns a. The
            // exchange finds null, stores a and returns null, which equals observed, so the add
            // ends after one pass with no special case for the empty list.
            add {
                getUserDetailsCompletedEventHandler observed;
                getUserDetailsCompletedEventHandler current = this.getUserDetailsCompletedHandlers;
                do {
                    observed = current;
                    getUserDetailsCompletedEventHandler updated = 
                        ((getUserDetailsCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    // The order of handlers follows the order in which exchanges succeed, not the
                    // order in which add calls began. If thread A reads first but thread B's
                    // exchange lands first, B's handler comes before A's.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getUserDetailsCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // When the same handler was added twice, one remove takes out only one copy. With
            // a+b+a and value a, Remove drops the last a and stores a+b, so a still runs once.
            remove {
                getUserDetailsCompletedEventHandler observed;
                getUserDetailsCompletedEventHandler current = this.getUserDetailsCompletedHandlers;
                do {
                    observed = current;
                    // Remove matches entries by delegate equality, meaning the same method on the
                    // same target object. A newly created delegate for that method and target
                    // removes an entry added earlier, while one bound to a different object
                    // matches nothing.
                    getUserDetailsCompletedEventHandler updated = 
                        ((getUserDetailsCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getUserDetailsCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.updateGracenoteUserCompletedHandlers. Under
        /// contention, each failed pass allocates a combined delegate that is then dropped, so the
        /// cost grows with the number of competing writers rather than with a lock wait.
        /// </summary>
        public event updateGracenoteUserCompletedEventHandler updateGracenoteUserCompleted {
            add {
                updateGracenoteUserCompletedEventHandler observed;
                updateGracenoteUserCompletedEventHandler current = this.updateGracenoteUserCompletedHandlers;
                do {
                    observed = current;
                    updateGracenoteUserCompletedEventHandler updated = 
                        ((updateGracenoteUserCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    // The loop test casts both sides to object because delegate types define ==
                    // and != by content, and only a reference test shows whether the exchange
                    // wrote. If another thread stored a new list with the same content as
                    // observed, a content test would call them equal and end the loop although
                    // updated was never stored, dropping value.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.updateGracenoteUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // When the field is already null, Remove(null, value) yields null. The exchange
            // compares null with null and writes null back, and the loop ends, so unsubscribing
            // from an empty event throws nothing.
            remove {
                updateGracenoteUserCompletedEventHandler observed;
                updateGracenoteUserCompletedEventHandler current = this.updateGracenoteUserCompletedHandlers;
                do {
                    observed = current;
                    updateGracenoteUserCompletedEventHandler updated = 
                        ((updateGracenoteUserCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.updateGracenoteUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.purchaseOfferByProviderCompletedHandlers. Any
        /// other write to this.purchaseOfferByProviderCompletedHandlers should also go through an
        /// exchange, because a plain store racing with this loop can wipe out an update the loop
        /// has just made.
        /// </summary>
        public event purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompleted {
            // A multicast value is appended entry by entry: with the field holding h and value
            // x+y, Combine gives h+x+y.
            add {
                purchaseOfferByProviderCompletedEventHandler observed;
                purchaseOfferByProviderCompletedEventHandler current = this.purchaseOfferByProviderCompletedHandlers;
                do {
                    observed = current;
                    purchaseOfferByProviderCompletedEventHandler updated = 
                        ((purchaseOfferByProviderCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.purchaseOfferByProviderCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove takes value out only as a contiguous run. With list a+b+c and value a+b the
            // result is c, but with a+c+b the run a+b is not found and the list is left as it was.
            remove {
                purchaseOfferByProviderCompletedEventHandler observed;
                purchaseOfferByProviderCompletedEventHandler current = this.purchaseOfferByProviderCompletedHandlers;
                do {
                    observed = current;
                    // If Combine or Remove throws before the exchange, nothing has been stored.
                    // The field keeps its previous list, and the exception propagates to the
                    // caller of add or remove.
                    purchaseOfferByProviderCompletedEventHandler updated = 
                        ((purchaseOfferByProviderCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.purchaseOfferByProviderCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.verifyPromotionCodeCompletedHandlers. The new
        /// list is published in one reference store, so a reader copying the field sees either the
        /// old list or the new one, never a half-built one.
        /// </summary>
        public event verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompleted {
            // A list that was copied before this exchange keeps its old entries, so value is seen
            // only by code that reads the field after the exchange succeeds.
            add {
                verifyPromotionCodeCompletedEventHandler observed;
                verifyPromotionCodeCompletedEventHandler current = this.verifyPromotionCodeCompletedHandlers;
                do {
                    observed = current;
                    verifyPromotionCodeCompletedEventHandler updated = 
                        ((verifyPromotionCodeCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.verifyPromotionCodeCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // When this remove empties the list, this.verifyPromotionCodeCompletedHandlers becomes
            // null. The next add still works, because Combine of null and value returns value.
            remove {
                verifyPromotionCodeCompletedEventHandler observed;
                verifyPromotionCodeCompletedEventHandler current = this.verifyPromotionCodeCompletedHandlers;
                do {
                    observed = current;
                    verifyPromotionCodeCompletedEventHandler updated = 
                        ((verifyPromotionCodeCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    // Each failed exchange here means another thread's exchange on the same field
                    // succeeded in between. The list therefore keeps moving forward across all
                    // threads, even when one caller needs several passes.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.verifyPromotionCodeCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.setUserSelectedLanguageCompletedHandlers.
        /// </summary>
        public event setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompleted {
            // Adding the same delegate twice keeps two entries, so it runs twice whenever the list
            // is invoked, and two removes are needed before it is fully gone.
            add {
                setUserSelectedLanguageCompletedEventHandler observed;
                setUserSelectedLanguageCompletedEventHandler current = this.setUserSelectedLanguageCompletedHandlers;
                do {
                    observed = current;
                    setUserSelectedLanguageCompletedEventHandler updated = 
                        ((setUserSelectedLanguageCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.setUserSelectedLanguageCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // For a concurrent add and remove of the same handler h, the result depends on which
            // exchange lands first. If the add lands first, the remove's exchange fails, and the
            // remove retries on the new list and takes h out. If the remove lands first, it finds
            // no h, so h stays subscribed once the add lands.
            remove {
                setUserSelectedLanguageCompletedEventHandler observed;
                setUserSelectedLanguageCompletedEventHandler current = this.setUserSelectedLanguageCompletedHandlers;
                do {
                    observed = current;
                    setUserSelectedLanguageCompletedEventHandler updated = 
                        ((setUserSelectedLanguageCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.setUserSelectedLanguageCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.getUserGeoIpInfoCompletedHandlers. The initial
        /// read may be stale; a stale snapshot only fails the exchange and costs one more pass.
        /// </summary>
        public event getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompleted {
            add {
                getUserGeoIpInfoCompletedEventHandler observed;
                getUserGeoIpInfoCompletedEventHandler current = this.getUserGeoIpInfoCompletedHandlers;
                do {
                    observed = current;
                    // Each pass makes a new combined delegate and leaves observed and value as
                    // they were. A pass that loses the race discards updated without affecting the
                    // field or any reader.
                    getUserGeoIpInfoCompletedEventHandler updated = 
                        ((getUserGeoIpInfoCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getUserGeoIpInfoCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Interlocked.CompareExchange is a full fence, so once this exchange succeeds, other
            // threads reading this.getUserGeoIpInfoCompletedHandlers see the shortened list.
            remove {
                getUserGeoIpInfoCompletedEventHandler observed;
                getUserGeoIpInfoCompletedEventHandler current = this.getUserGeoIpInfoCompletedHandlers;
                do {
                    observed = current;
                    // Two threads removing a from a+b both build b. One exchange stores it. The
                    // other fails, rebuilds from b, finds no a and stores b again, so the second
                    // remove ends as a no-op.
                    getUserGeoIpInfoCompletedEventHandler updated = 
                        ((getUserGeoIpInfoCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getUserGeoIpInfoCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.getGeoIpInfoCompletedHandlers. Because delegates
        /// are immutable, finding the same reference means finding the same content. A list that
        /// changed and then changed back to the very same object cannot lead the exchange to store
        /// a wrong result.
        /// </summary>
        public event getGeoIpInfoCompletedEventHandler getGeoIpInfoCompleted {
            add {
                getGeoIpInfoCompletedEventHandler observed;
                getGeoIpInfoCompletedEventHandler current = this.getGeoIpInfoCompletedHandlers;
                do {
                    observed = current;
                    // Combine throws ArgumentException for two delegates of different types. Here
                    // observed and value both have the event's delegate type, so the call succeeds
                    // and the cast back to that type holds.
                    getGeoIpInfoCompletedEventHandler updated = 
                        ((getGeoIpInfoCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getGeoIpInfoCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.getGeoIpInfoCompletedHandlers follows the same rules as on the other
            // events. A null or unknown handler is a no-op that still performs one exchange.
            remove {
                getGeoIpInfoCompletedEventHandler observed;
                getGeoIpInfoCompletedEventHandler current = this.getGeoIpInfoCompletedHandlers;
                do {
                    observed = current;
                    getGeoIpInfoCompletedEventHandler updated = 
                        ((getGeoIpInfoCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    // The exchange is a single atomic step on a reference-sized field, so no other
                    // thread can store anything between its compare and its write.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getGeoIpInfoCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.cancelPaypalRefTransCompletedHandlers. No
        /// handler runs inside these accessors, so a handler may subscribe or unsubscribe itself
        /// without re-entering a lock.
        /// </summary>
        public event cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompleted {
            add {
                cancelPaypalRefTransCompletedEventHandler observed;
                cancelPaypalRefTransCompletedEventHandler current = this.cancelPaypalRefTransCompletedHandlers;
                do {
                    observed = current;
                    // Nothing in the loop waits, sleeps or yields. A thread that keeps losing goes
                    // straight into another pass with the value the exchange returned.
                    cancelPaypalRefTransCompletedEventHandler updated = 
                        ((cancelPaypalRefTransCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.cancelPaypalRefTransCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            remove {
                cancelPaypalRefTransCompletedEventHandler observed;
                cancelPaypalRefTransCompletedEventHandler current = this.cancelPaypalRefTransCompletedHandlers;
                do {
                    observed = current;
                    // A handler removed here may still run once more from a list that some code
                    // read before this exchange, because that copy still contains it.
                    cancelPaypalRefTransCompletedEventHandler updated = 
                        ((cancelPaypalRefTransCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.cancelPaypalRefTransCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.cancelOfferSubscriptionCompletedHandlers.
        /// Outside code can only add or remove handlers; it cannot read or replace the list
        /// directly.
        /// </summary>
        public event cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompleted {
            add {
                cancelOfferSubscriptionCompletedEventHandler observed;
                cancelOfferSubscriptionCompletedEventHandler current = this.cancelOfferSubscriptionCompletedHandlers;
                do {
                    observed = current;
                    // A handler bound to an instance keeps that object reachable for as long as it
                    // stays in this list, so a subscriber that is never removed lives as long as
                    // the list does.
                    cancelOfferSubscriptionCompletedEventHandler updated = 
                        ((cancelOfferSubscriptionCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.cancelOfferSubscriptionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // This remove retries until its exchange succeeds, even if other threads keep adding
            // to this.cancelOfferSubscriptionCompletedHandlers in the meantime.
            remove {
                cancelOfferSubscriptionCompletedEventHandler observed;
                cancelOfferSubscriptionCompletedEventHandler current = this.cancelOfferSubscriptionCompletedHandlers;
                do {
                    observed = current;
                    cancelOfferSubscriptionCompletedEventHandler updated = 
                        ((cancelOfferSubscriptionCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.cancelOfferSubscriptionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.sendApplicationToUserCompletedHandlers.
        /// </summary>
        public event sendApplicationToUserCompletedEventHandler sendApplicationToUserCompleted {
            add {
                sendApplicationToUserCompletedEventHandler observed;
                sendApplicationToUserCompletedEventHandler current = this.sendApplicationToUserCompletedHandlers;
                do {
                    observed = current;
                    // A lambda added here can be removed only by passing that same delegate or an
                    // equal one. A separately written lambda with the same body is a different
                    // method and matches nothing.
                    sendApplicationToUserCompletedEventHandler updated = 
                        ((sendApplicationToUserCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.sendApplicationToUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // The cast after Remove cannot fail as long as
            // this.sendApplicationToUserCompletedHandlers and value share the event's delegate
            // type, which the event signature enforces.
            remove {
                sendApplicationToUserCompletedEventHandler observed;
                sendApplicationToUserCompletedEventHandler current = this.sendApplicationToUserCompletedHandlers;
                do {
                    observed = current;
                    sendApplicationToUserCompletedEventHandler updated = 
                        ((sendApplicationToUserCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.sendApplicationToUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.revokeFacebookAuthorizationCompletedHandlers.
        /// Subscribing the same handler here and to another event creates two independent entries;
        /// removing one leaves the other.
        /// </summary>
        public event revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompleted {
            add {
                revokeFacebookAuthorizationCompletedEventHandler observed;
                revokeFacebookAuthorizationCompletedEventHandler current = this.revokeFacebookAuthorizationCompletedHandlers;
                do {
                    observed = current;
                    // If the field is null and value is null, Combine returns null. The exchange
                    // writes null over null and the loop ends, so the field stays empty.
                    revokeFacebookAuthorizationCompletedEventHandler updated = 
                        ((revokeFacebookAuthorizationCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.revokeFacebookAuthorizationCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.revokeFacebookAuthorizationCompletedHandlers, with the same rules as above.
            remove {
                revokeFacebookAuthorizationCompletedEventHandler observed;
                revokeFacebookAuthorizationCompletedEventHandler current = this.revokeFacebookAuthorizationCompletedHandlers;
                do {
                    observed = current;
                    revokeFacebookAuthorizationCompletedEventHandler updated = 
                        ((revokeFacebookAuthorizationCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.revokeFacebookAuthorizationCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.forgotPasswordCompletedHandlers.
        /// </summary>
        public event forgotPasswordCompletedEventHandler forgotPasswordCompleted {
            add {
                forgotPasswordCompletedEventHandler observed;
                forgotPasswordCompletedEventHandler current = this.forgotPasswordCompletedHandlers;
                do {
                    observed = current;
                    // add returns only after its own exchange has succeeded. From then on, any
                    // read of the field sees value until some remove takes it out.
                    forgotPasswordCompletedEventHandler updated = 
                        ((forgotPasswordCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.forgotPasswordCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.forgotPasswordCompletedHandlers, with the same rules as above.
            remove {
                forgotPasswordCompletedEventHandler observed;
                forgotPasswordCompletedEventHandler current = this.forgotPasswordCompletedHandlers;
                do {
                    observed = current;
                    forgotPasswordCompletedEventHandler updated = 
                        ((forgotPasswordCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.forgotPasswordCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.isUserLoggedIntoDesktopCompletedHandlers.
        /// </summary>
        public event isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompleted {
            add {
                isUserLoggedIntoDesktopCompletedEventHandler observed;
                isUserLoggedIntoDesktopCompletedEventHandler current = this.isUserLoggedIntoDesktopCompletedHandlers;
                do {
                    observed = current;
                    // Subscribing from inside a handler that is running from this list changes
                    // only the field. The list being run is a separate, unchanged object, so the
                    // new handler is not called during that run.
                    isUserLoggedIntoDesktopCompletedEventHandler updated = 
                        ((isUserLoggedIntoDesktopCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.isUserLoggedIntoDesktopCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.isUserLoggedIntoDesktopCompletedHandlers, with the same rules as above.
            remove {
                isUserLoggedIntoDesktopCompletedEventHandler observed;
                isUserLoggedIntoDesktopCompletedEventHandler current = this.isUserLoggedIntoDesktopCompletedHandlers;
                do {
                    observed = current;
                    isUserLoggedIntoDesktopCompletedEventHandler updated = 
                        ((isUserLoggedIntoDesktopCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.isUserLoggedIntoDesktopCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.getABDecisionCompletedHandlers.
        /// </summary>
        public event getABDecisionCompletedEventHandler getABDecisionCompleted {
            add {
                getABDecisionCompletedEventHandler observed;
                getABDecisionCompletedEventHandler current = this.getABDecisionCompletedHandlers;
                do {
                    observed = current;
                    // No limit on entries is enforced: each successful add grows the list by the
                    // number of entries in value, with no cap.
                    getABDecisionCompletedEventHandler updated = 
                        ((getABDecisionCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getABDecisionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.getABDecisionCompletedHandlers, with the same rules as above.
            remove {
                getABDecisionCompletedEventHandler observed;
                getABDecisionCompletedEventHandler current = this.getABDecisionCompletedHandlers;
                do {
                    observed = current;
                    // A handler on a static method has no target, so equality rests on the method
                    // alone. Any delegate of this type for the same static method removes it.
                    getABDecisionCompletedEventHandler updated = 
                        ((getABDecisionCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getABDecisionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.fenlerixSendActivationCodeFromWebCompletedHandlers.
        /// </summary>
        public event fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompleted {
            add {
                fenlerixSendActivationCodeFromWebCompletedEventHandler observed;
                fenlerixSendActivationCodeFromWebCompletedEventHandler current = this.fenlerixSendActivationCodeFromWebCompletedHandlers;
                do {
                    observed = current;
                    // observed is reassigned from current at the top of every pass, so each retry
                    // builds from the latest list the exchange saw, never from the first read.
                    fenlerixSendActivationCodeFromWebCompletedEventHandler updated = 
                        ((fenlerixSendActivationCodeFromWebCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixSendActivationCodeFromWebCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.fenlerixSendActivationCodeFromWebCompletedHandlers, with the same rules as above.
            remove {
                fenlerixSendActivationCodeFromWebCompletedEventHandler observed;
                fenlerixSendActivationCodeFromWebCompletedEventHandler current = this.fenlerixSendActivationCodeFromWebCompletedHandlers;
                do {
                    observed = current;
                    fenlerixSendActivationCodeFromWebCompletedEventHandler updated = 
                        ((fenlerixSendActivationCodeFromWebCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixSendActivationCodeFromWebCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.fenlerixSendActivationCodeFromMobileCompletedHandlers.
        /// </summary>
        public event fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompleted {
            add {
                fenlerixSendActivationCodeFromMobileCompletedEventHandler observed;
                fenlerixSendActivationCodeFromMobileCompletedEventHandler current = this.fenlerixSendActivationCodeFromMobileCompletedHandlers;
                do {
                    observed = current;
                    // value is fixed for the whole loop, and only the pass whose exchange succeeds
                    // stores a list containing it. Retries therefore never add it twice.
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler updated = 
                        ((fenlerixSendActivationCodeFromMobileCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixSendActivationCodeFromMobileCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.fenlerixSendActivationCodeFromMobileCompletedHandlers, with the same rules as above.
            remove {
                fenlerixSendActivationCodeFromMobileCompletedEventHandler observed;
                fenlerixSendActivationCodeFromMobileCompletedEventHandler current = this.fenlerixSendActivationCodeFromMobileCompletedHandlers;
                do {
                    observed = current;
                    // Likewise, a failed remove pass leaves the field as it was, so exactly one
                    // occurrence is taken out, in the pass whose exchange succeeds.
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler updated = 
                        ((fenlerixSendActivationCodeFromMobileCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixSendActivationCodeFromMobileCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.fenlerixUnsubscribeUserCompletedHandlers.
        /// </summary>
        public event fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompleted {
            add {
                fenlerixUnsubscribeUserCompletedEventHandler observed;
                fenlerixUnsubscribeUserCompletedEventHandler current = this.fenlerixUnsubscribeUserCompletedHandlers;
                do {
                    observed = current;
                    fenlerixUnsubscribeUserCompletedEventHandler updated = 
                        ((fenlerixUnsubscribeUserCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    // The exchange returns the field's value whether or not it wrote, so current
                    // is always usable input for the next pass, and the loop never rereads the
                    // field itself.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixUnsubscribeUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.fenlerixUnsubscribeUserCompletedHandlers, with the same rules as above.
            remove {
                fenlerixUnsubscribeUserCompletedEventHandler observed;
                fenlerixUnsubscribeUserCompletedEventHandler current = this.fenlerixUnsubscribeUserCompletedHandlers;
                do {
                    observed = current;
                    fenlerixUnsubscribeUserCompletedEventHandler updated = 
                        ((fenlerixUnsubscribeUserCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.fenlerixUnsubscribeUserCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.getNumberOfTimesGettingStartedShownCompletedHandlers.
        /// </summary>
        public event getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompleted {
            add {
                getNumberOfTimesGettingStartedShownCompletedEventHandler observed;
                getNumberOfTimesGettingStartedShownCompletedEventHandler current = this.getNumberOfTimesGettingStartedShownCompletedHandlers;
                do {
                    observed = current;
                    // observed, current and updated are locals, so two threads running this
                    // accessor at once each keep their own copies; the field is the only thing
                    // they share.
                    getNumberOfTimesGettingStartedShownCompletedEventHandler updated = 
                        ((getNumberOfTimesGettingStartedShownCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getNumberOfTimesGettingStartedShownCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.getNumberOfTimesGettingStartedShownCompletedHandlers, with the same rules as above.
            remove {
                getNumberOfTimesGettingStartedShownCompletedEventHandler observed;
                getNumberOfTimesGettingStartedShownCompletedEventHandler current = this.getNumberOfTimesGettingStartedShownCompletedHandlers;
                do {
                    observed = current;
                    getNumberOfTimesGettingStartedShownCompletedEventHandler updated = 
                        ((getNumberOfTimesGettingStartedShownCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getNumberOfTimesGettingStartedShownCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.toggleShowGettingStartedCompletedHandlers.
        /// </summary>
        public event toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompleted {
            add {
                toggleShowGettingStartedCompletedEventHandler observed;
                toggleShowGettingStartedCompletedEventHandler current = this.toggleShowGettingStartedCompletedHandlers;
                do {
                    observed = current;
                    toggleShowGettingStartedCompletedEventHandler updated = 
                        ((toggleShowGettingStartedCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.toggleShowGettingStartedCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.toggleShowGettingStartedCompletedHandlers, with the same rules as above.
            remove {
                toggleShowGettingStartedCompletedEventHandler observed;
                toggleShowGettingStartedCompletedEventHandler current = this.toggleShowGettingStartedCompletedHandlers;
                do {
                    observed = current;
                    // Removing in the reverse order of adds empties the list: after adds a and b
                    // and removes b and a, the field is null again.
                    toggleShowGettingStartedCompletedEventHandler updated = 
                        ((toggleShowGettingStartedCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.toggleShowGettingStartedCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.backOfficeLoginCompletedHandlers.
        /// </summary>
        public event backOfficeLoginCompletedEventHandler backOfficeLoginCompleted {
            add {
                backOfficeLoginCompletedEventHandler observed;
                backOfficeLoginCompletedEventHandler current = this.backOfficeLoginCompletedHandlers;
                do {
                    observed = current;
                    // Each event has its own field, so an add here never has to retry because of
                    // activity on another event of this class. Contention is per event.
                    backOfficeLoginCompletedEventHandler updated = 
                        ((backOfficeLoginCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.backOfficeLoginCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.backOfficeLoginCompletedHandlers, with the same rules as above.
            remove {
                backOfficeLoginCompletedEventHandler observed;
                backOfficeLoginCompletedEventHandler current = this.backOfficeLoginCompletedHandlers;
                do {
                    observed = current;
                    backOfficeLoginCompletedEventHandler updated = 
                        ((backOfficeLoginCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.backOfficeLoginCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.getSystemMessageCompletedHandlers.
        /// </summary>
        public event getSystemMessageCompletedEventHandler getSystemMessageCompleted {
            add {
                getSystemMessageCompletedEventHandler observed;
                getSystemMessageCompletedEventHandler current = this.getSystemMessageCompletedHandlers;
                do {
                    observed = current;
                    getSystemMessageCompletedEventHandler updated = 
                        ((getSystemMessageCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getSystemMessageCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.getSystemMessageCompletedHandlers, with the same rules as above.
            remove {
                getSystemMessageCompletedEventHandler observed;
                getSystemMessageCompletedEventHandler current = this.getSystemMessageCompletedHandlers;
                do {
                    observed = current;
                    // Remove searches the list for the last match, so removing from a long list
                    // costs more than from a short one, and under contention that search is
                    // repeated on each pass.
                    getSystemMessageCompletedEventHandler updated = 
                        ((getSystemMessageCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.getSystemMessageCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.listExternalServicesWithSessionCompletedHandlers.
        /// </summary>
        public event listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompleted {
            add {
                listExternalServicesWithSessionCompletedEventHandler observed;
                listExternalServicesWithSessionCompletedEventHandler current = this.listExternalServicesWithSessionCompletedHandlers;
                do {
                    observed = current;
                    listExternalServicesWithSessionCompletedEventHandler updated = 
                        ((listExternalServicesWithSessionCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    // The generic CompareExchange overload is used, so its result already has the
                    // event's delegate type and the loop needs no cast on current.
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.listExternalServicesWithSessionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.listExternalServicesWithSessionCompletedHandlers, with the same rules as above.
            remove {
                listExternalServicesWithSessionCompletedEventHandler observed;
                listExternalServicesWithSessionCompletedEventHandler current = this.listExternalServicesWithSessionCompletedHandlers;
                do {
                    observed = current;
                    listExternalServicesWithSessionCompletedEventHandler updated = 
                        ((listExternalServicesWithSessionCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.listExternalServicesWithSessionCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.syncWithExternalServicesCompletedHandlers.
        /// </summary>
        public event syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompleted {
            add {
                syncWithExternalServicesCompletedEventHandler observed;
                syncWithExternalServicesCompletedEventHandler current = this.syncWithExternalServicesCompletedHandlers;
                do {
                    observed = current;
                    syncWithExternalServicesCompletedEventHandler updated = 
                        ((syncWithExternalServicesCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.syncWithExternalServicesCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.syncWithExternalServicesCompletedHandlers, with the same rules as above.
            remove {
                syncWithExternalServicesCompletedEventHandler observed;
                syncWithExternalServicesCompletedEventHandler current = this.syncWithExternalServicesCompletedHandlers;
                do {
                    observed = current;
                    // There is no separate check for whether value is subscribed before Remove. A
                    // check made first and a removal made later would leave a gap in which another
                    // thread changes the list, whereas here the test and the rebuild both work on
                    // the same snapshot.
                    syncWithExternalServicesCompletedEventHandler updated = 
                        ((syncWithExternalServicesCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.syncWithExternalServicesCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.setFirstTimeSplashScreenUserSettingCompletedHandlers.
        /// </summary>
        public event setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompleted {
            add {
                setFirstTimeSplashScreenUserSettingCompletedEventHandler observed;
                setFirstTimeSplashScreenUserSettingCompletedEventHandler current = this.setFirstTimeSplashScreenUserSettingCompletedHandlers;
                do {
                    observed = current;
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler updated = 
                        ((setFirstTimeSplashScreenUserSettingCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.setFirstTimeSplashScreenUserSettingCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.setFirstTimeSplashScreenUserSettingCompletedHandlers, with the same rules as above.
            remove {
                setFirstTimeSplashScreenUserSettingCompletedEventHandler observed;
                setFirstTimeSplashScreenUserSettingCompletedEventHandler current = this.setFirstTimeSplashScreenUserSettingCompletedHandlers;
                do {
                    observed = current;
                    // After remove returns, the field no longer contains the removed entry unless
                    // another thread has added it again in the meantime.
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler updated = 
                        ((setFirstTimeSplashScreenUserSettingCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.setFirstTimeSplashScreenUserSettingCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.widgetLoginCompletedHandlers.
        /// </summary>
        public event widgetLoginCompletedEventHandler widgetLoginCompleted {
            add {
                widgetLoginCompletedEventHandler observed;
                widgetLoginCompletedEventHandler current = this.widgetLoginCompletedHandlers;
                do {
                    observed = current;
                    widgetLoginCompletedEventHandler updated = 
                        ((widgetLoginCompletedEventHandler)(System.Delegate.Combine(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.widgetLoginCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
            // Remove on this.widgetLoginCompletedHandlers, with the same rules as above.
            remove {
                widgetLoginCompletedEventHandler observed;
                widgetLoginCompletedEventHandler current = this.widgetLoginCompletedHandlers;
                do {
                    observed = current;
                    widgetLoginCompletedEventHandler updated = 
                        ((widgetLoginCompletedEventHandler)(System.Delegate.Remove(observed, value)));
                    current = 
                        System.Threading.Interlocked.CompareExchange(ref this.widgetLoginCompletedHandlers, updated, observed);
                } 
                while ((object)current != (object)observed);
            }
        }
    }
}
