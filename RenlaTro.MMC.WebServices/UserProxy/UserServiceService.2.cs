using System;
using System.Web.Services;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace RenlaTro.MMC.WebServices.UserProxy {
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private loginDesktopCompletedEventHandler dv;
        private getUserDetailsCompletedEventHandler dw;
        private updateGracenoteUserCompletedEventHandler dx;
        private purchaseOfferByProviderCompletedEventHandler dy;
        private verifyPromotionCodeCompletedEventHandler dz;
        private setUserSelectedLanguageCompletedEventHandler ea;
        private getUserGeoIpInfoCompletedEventHandler eb;
        private getGeoIpInfoCompletedEventHandler ec;
        private cancelPaypalRefTransCompletedEventHandler ed;
        private cancelOfferSubscriptionCompletedEventHandler ee;
        private sendApplicationToUserCompletedEventHandler ef;
        private revokeFacebookAuthorizationCompletedEventHandler eg;
        private forgotPasswordCompletedEventHandler eh;
        private isUserLoggedIntoDesktopCompletedEventHandler ei;
        private getABDecisionCompletedEventHandler ej;
        private fenlerixSendActivationCodeFromWebCompletedEventHandler ek;
        private fenlerixSendActivationCodeFromMobileCompletedEventHandler el;
        private fenlerixUnsubscribeUserCompletedEventHandler em;
        private getNumberOfTimesGettingStartedShownCompletedEventHandler en;
        private toggleShowGettingStartedCompletedEventHandler eo;
        private backOfficeLoginCompletedEventHandler ep;
        private getSystemMessageCompletedEventHandler eq;
        private listExternalServicesWithSessionCompletedEventHandler er;
        private syncWithExternalServicesCompletedEventHandler es;
        private setFirstTimeSplashScreenUserSettingCompletedEventHandler et;
        private widgetLoginCompletedEventHandler eu;

        /// <summary>
        /// Every event in this class keeps its handler list in its own field and updates it with a
        /// compare-and-swap loop instead of a lock. Subscribing or unsubscribing therefore never
        /// blocks and may happen from any thread. Each event must keep a field that no other event
        /// touches, or the two would add to and remove from each other's handlers.
        /// </summary>
        public event loginDesktopCompletedEventHandler loginDesktopCompleted {
            add {
                loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler1;
                // The field is read once, before the loop. Later passes reuse the value that
                // CompareExchange hands back, which is the freshest one, so no second read is
                // needed.
                loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler2 = this.dv;
                // The loop ends only after an exchange has returned the snapshot, which means the
                // new list was stored; there is no retry limit. The comparison is cast to object
                // so that it tests references. Delegate == compares invocation lists, so an equal
                // but distinct list stored by another thread would end the loop even though this
                // pass wrote nothing.
                do {
                    // This snapshot is what the exchange must still find in the field for the
                    // update to land.
                    loginDesktopCompletedEventHandler1 = loginDesktopCompletedEventHandler2;
                    // Combine must run inside the loop, on the latest snapshot. A list built once
                    // outside the loop would, on retry, still be based on a stale snapshot and
                    // would drop the other thread's change. Delegates are immutable, so Combine
                    // builds a new object and leaves the snapshot intact, and a failed pass throws
                    // away only that new object. Combine with a null snapshot gives value itself,
                    // and with a null value gives the snapshot. Adding a handler that is already
                    // present makes it appear, and run, twice. The cast is needed because Combine
                    // returns Delegate.
                    loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler3 = 
                        ((loginDesktopCompletedEventHandler)(System.Delegate.Combine(loginDesktopCompletedEventHandler1, value)));
                    // The new list is written only if this.dv still holds the snapshot; otherwise
                    // nothing is written and the current value is returned. For example, threads A
                    // and B both read list H. A stores H+a. B's exchange then finds H+a instead of
                    // H, so it writes nothing, gets H+a back, and on its next pass stores H+a+b. A
                    // plain assignment here would let B overwrite A and lose a.
                    loginDesktopCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dv, loginDesktopCompletedEventHandler3, loginDesktopCompletedEventHandler1);
                } 
                while ((object)loginDesktopCompletedEventHandler2 != (object)loginDesktopCompletedEventHandler1);
            }
            // This is the same retry loop as add, with Remove in place of Combine.
            remove {
                loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler1;
                loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler2 = this.dv;
                do {
                    loginDesktopCompletedEventHandler1 = loginDesktopCompletedEventHandler2;
                    // Remove takes out the last occurrence of value's invocation list, matched by
                    // target and method. If value is null or was never subscribed, the snapshot
                    // comes back unchanged, the exchange stores the same reference, and the loop
                    // ends after one pass without an exception. Removing the only handler leaves
                    // null.
                    loginDesktopCompletedEventHandler loginDesktopCompletedEventHandler3 = 
                        ((loginDesktopCompletedEventHandler)(System.Delegate.Remove(loginDesktopCompletedEventHandler1, value)));
                    // A change made by another thread between the read and this exchange causes a
                    // retry against the new list, so a remove never undoes someone else's add.
                    loginDesktopCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dv, loginDesktopCompletedEventHandler3, loginDesktopCompletedEventHandler1);
                } 
                while ((object)loginDesktopCompletedEventHandler2 != (object)loginDesktopCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// getUserDetailsCompleted uses the same add/remove loop over this.dw. Handlers are kept in
        /// the order they were added, because Combine appends value after the existing list.
        /// </summary>
        public event getUserDetailsCompletedEventHandler getUserDetailsCompleted {
            add {
                getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler1;
                getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler2 = this.dw;
                do {
                    getUserDetailsCompletedEventHandler1 = getUserDetailsCompletedEventHandler2;
                    getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler3 = 
                        ((getUserDetailsCompletedEventHandler)(System.Delegate.Combine(getUserDetailsCompletedEventHandler1, value)));
                    getUserDetailsCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dw, getUserDetailsCompletedEventHandler3, getUserDetailsCompletedEventHandler1);
                } 
                while ((object)getUserDetailsCompletedEventHandler2 != (object)getUserDetailsCompletedEventHandler1);
            }
            // A lambda is removed only by the same delegate or one with the same target and
            // method. A fresh lambda created from another closure does not match, and the list
            // stays as it was.
            remove {
                getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler1;
                getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler2 = this.dw;
                do {
                    getUserDetailsCompletedEventHandler1 = getUserDetailsCompletedEventHandler2;
                    getUserDetailsCompletedEventHandler getUserDetailsCompletedEventHandler3 = 
                        ((getUserDetailsCompletedEventHandler)(System.Delegate.Remove(getUserDetailsCompletedEventHandler1, value)));
                    getUserDetailsCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dw, getUserDetailsCompletedEventHandler3, getUserDetailsCompletedEventHandler1);
                } 
                while ((object)getUserDetailsCompletedEventHandler2 != (object)getUserDetailsCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.dx. Under contention, each failed pass allocates
        /// a combined delegate that is then dropped, so the cost grows with the number of competing
        /// writers rather than with a lock wait.
        /// </summary>
        public event updateGracenoteUserCompletedEventHandler updateGracenoteUserCompleted {
            add {
                updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler1;
                updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler2 = this.dx;
                do {
                    updateGracenoteUserCompletedEventHandler1 = updateGracenoteUserCompletedEventHandler2;
                    updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler3 = 
                        ((updateGracenoteUserCompletedEventHandler)(System.Delegate.Combine(updateGracenoteUserCompletedEventHandler1, value)));
                    updateGracenoteUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dx, updateGracenoteUserCompletedEventHandler3, updateGracenoteUserCompletedEventHandler1);
                } 
                while ((object)updateGracenoteUserCompletedEventHandler2 != (object)updateGracenoteUserCompletedEventHandler1);
            }
            // Unsubscribing here leaves every other event's list untouched, since each list is
            // exchanged in its own field.
            remove {
                updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler1;
                updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler2 = this.dx;
                do {
                    updateGracenoteUserCompletedEventHandler1 = updateGracenoteUserCompletedEventHandler2;
                    updateGracenoteUserCompletedEventHandler updateGracenoteUserCompletedEventHandler3 = 
                        ((updateGracenoteUserCompletedEventHandler)(System.Delegate.Remove(updateGracenoteUserCompletedEventHandler1, value)));
                    updateGracenoteUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dx, updateGracenoteUserCompletedEventHandler3, updateGracenoteUserCompletedEventHandler1);
                } 
                while ((object)updateGracenoteUserCompletedEventHandler2 != (object)updateGracenoteUserCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.dy. Any other write to this.dy should also go
        /// through an exchange, because a plain store racing with this loop can wipe out an update
        /// the loop has just made.
        /// </summary>
        public event purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompleted {
            add {
                purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler1;
                purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler2 = this.dy;
                do {
                    purchaseOfferByProviderCompletedEventHandler1 = purchaseOfferByProviderCompletedEventHandler2;
                    purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler3 = 
                        ((purchaseOfferByProviderCompletedEventHandler)(System.Delegate.Combine(purchaseOfferByProviderCompletedEventHandler1, value)));
                    purchaseOfferByProviderCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dy, purchaseOfferByProviderCompletedEventHandler3, purchaseOfferByProviderCompletedEventHandler1);
                } 
                while ((object)purchaseOfferByProviderCompletedEventHandler2 != (object)purchaseOfferByProviderCompletedEventHandler1);
            }
            // A multicast value is removed only where its whole invocation list appears as one
            // contiguous run; otherwise the list is left unchanged.
            remove {
                purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler1;
                purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler2 = this.dy;
                do {
                    purchaseOfferByProviderCompletedEventHandler1 = purchaseOfferByProviderCompletedEventHandler2;
                    purchaseOfferByProviderCompletedEventHandler purchaseOfferByProviderCompletedEventHandler3 = 
                        ((purchaseOfferByProviderCompletedEventHandler)(System.Delegate.Remove(purchaseOfferByProviderCompletedEventHandler1, value)));
                    purchaseOfferByProviderCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dy, purchaseOfferByProviderCompletedEventHandler3, purchaseOfferByProviderCompletedEventHandler1);
                } 
                while ((object)purchaseOfferByProviderCompletedEventHandler2 != (object)purchaseOfferByProviderCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.dz. The new list is published in one reference
        /// store, so a reader copying the field sees either the old list or the new one, never a
        /// half-built one.
        /// </summary>
        public event verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompleted {
            add {
                verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler1;
                verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler2 = this.dz;
                do {
                    verifyPromotionCodeCompletedEventHandler1 = verifyPromotionCodeCompletedEventHandler2;
                    verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler3 = 
                        ((verifyPromotionCodeCompletedEventHandler)(System.Delegate.Combine(verifyPromotionCodeCompletedEventHandler1, value)));
                    verifyPromotionCodeCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dz, verifyPromotionCodeCompletedEventHandler3, verifyPromotionCodeCompletedEventHandler1);
                } 
                while ((object)verifyPromotionCodeCompletedEventHandler2 != (object)verifyPromotionCodeCompletedEventHandler1);
            }
            // When this remove empties the list, this.dz becomes null. The next add still works,
            // because Combine of null and value returns value.
            remove {
                verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler1;
                verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler2 = this.dz;
                do {
                    verifyPromotionCodeCompletedEventHandler1 = verifyPromotionCodeCompletedEventHandler2;
                    verifyPromotionCodeCompletedEventHandler verifyPromotionCodeCompletedEventHandler3 = 
                        ((verifyPromotionCodeCompletedEventHandler)(System.Delegate.Remove(verifyPromotionCodeCompletedEventHandler1, value)));
                    verifyPromotionCodeCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.dz, verifyPromotionCodeCompletedEventHandler3, verifyPromotionCodeCompletedEventHandler1);
                } 
                while ((object)verifyPromotionCodeCompletedEventHandler2 != (object)verifyPromotionCodeCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ea.
        /// </summary>
        public event setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompleted {
            add {
                setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler1;
                setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler2 = this.ea;
                do {
                    setUserSelectedLanguageCompletedEventHandler1 = setUserSelectedLanguageCompletedEventHandler2;
                    setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler3 = 
                        ((setUserSelectedLanguageCompletedEventHandler)(System.Delegate.Combine(setUserSelectedLanguageCompletedEventHandler1, value)));
                    setUserSelectedLanguageCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ea, setUserSelectedLanguageCompletedEventHandler3, setUserSelectedLanguageCompletedEventHandler1);
                } 
                while ((object)setUserSelectedLanguageCompletedEventHandler2 != (object)setUserSelectedLanguageCompletedEventHandler1);
            }
            // A handler added twice needs two removes. Each call drops one occurrence, the later
            // one.
            remove {
                setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler1;
                setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler2 = this.ea;
                do {
                    setUserSelectedLanguageCompletedEventHandler1 = setUserSelectedLanguageCompletedEventHandler2;
                    setUserSelectedLanguageCompletedEventHandler setUserSelectedLanguageCompletedEventHandler3 = 
                        ((setUserSelectedLanguageCompletedEventHandler)(System.Delegate.Remove(setUserSelectedLanguageCompletedEventHandler1, value)));
                    setUserSelectedLanguageCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ea, setUserSelectedLanguageCompletedEventHandler3, setUserSelectedLanguageCompletedEventHandler1);
                } 
                while ((object)setUserSelectedLanguageCompletedEventHandler2 != (object)setUserSelectedLanguageCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eb. The initial read may be stale; a stale
        /// snapshot only fails the exchange and costs one more pass.
        /// </summary>
        public event getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompleted {
            add {
                getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler1;
                getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler2 = this.eb;
                do {
                    getUserGeoIpInfoCompletedEventHandler1 = getUserGeoIpInfoCompletedEventHandler2;
                    getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler3 = 
                        ((getUserGeoIpInfoCompletedEventHandler)(System.Delegate.Combine(getUserGeoIpInfoCompletedEventHandler1, value)));
                    getUserGeoIpInfoCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eb, getUserGeoIpInfoCompletedEventHandler3, getUserGeoIpInfoCompletedEventHandler1);
                } 
                while ((object)getUserGeoIpInfoCompletedEventHandler2 != (object)getUserGeoIpInfoCompletedEventHandler1);
            }
            // Interlocked.CompareExchange is a full fence, so once this exchange succeeds, other
            // threads reading this.eb see the shortened list.
            remove {
                getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler1;
                getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler2 = this.eb;
                do {
                    getUserGeoIpInfoCompletedEventHandler1 = getUserGeoIpInfoCompletedEventHandler2;
                    getUserGeoIpInfoCompletedEventHandler getUserGeoIpInfoCompletedEventHandler3 = 
                        ((getUserGeoIpInfoCompletedEventHandler)(System.Delegate.Remove(getUserGeoIpInfoCompletedEventHandler1, value)));
                    getUserGeoIpInfoCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eb, getUserGeoIpInfoCompletedEventHandler3, getUserGeoIpInfoCompletedEventHandler1);
                } 
                while ((object)getUserGeoIpInfoCompletedEventHandler2 != (object)getUserGeoIpInfoCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ec. Because delegates are immutable, finding the
        /// same reference means finding the same content. A list that changed and then changed back
        /// to the very same object cannot lead the exchange to store a wrong result.
        /// </summary>
        public event getGeoIpInfoCompletedEventHandler getGeoIpInfoCompleted {
            add {
                getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler1;
                getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler2 = this.ec;
                do {
                    getGeoIpInfoCompletedEventHandler1 = getGeoIpInfoCompletedEventHandler2;
                    getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler3 = 
                        ((getGeoIpInfoCompletedEventHandler)(System.Delegate.Combine(getGeoIpInfoCompletedEventHandler1, value)));
                    getGeoIpInfoCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ec, getGeoIpInfoCompletedEventHandler3, getGeoIpInfoCompletedEventHandler1);
                } 
                while ((object)getGeoIpInfoCompletedEventHandler2 != (object)getGeoIpInfoCompletedEventHandler1);
            }
            // Remove on this.ec follows the same rules as on the other events. A null or unknown
            // handler is a no-op that still performs one exchange.
            remove {
                getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler1;
                getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler2 = this.ec;
                do {
                    getGeoIpInfoCompletedEventHandler1 = getGeoIpInfoCompletedEventHandler2;
                    getGeoIpInfoCompletedEventHandler getGeoIpInfoCompletedEventHandler3 = 
                        ((getGeoIpInfoCompletedEventHandler)(System.Delegate.Remove(getGeoIpInfoCompletedEventHandler1, value)));
                    getGeoIpInfoCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ec, getGeoIpInfoCompletedEventHandler3, getGeoIpInfoCompletedEventHandler1);
                } 
                while ((object)getGeoIpInfoCompletedEventHandler2 != (object)getGeoIpInfoCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ed. No handler runs inside these accessors, so a
        /// handler may subscribe or unsubscribe itself without re-entering a lock.
        /// </summary>
        public event cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompleted {
            add {
                cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler1;
                cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler2 = this.ed;
                do {
                    cancelPaypalRefTransCompletedEventHandler1 = cancelPaypalRefTransCompletedEventHandler2;
                    cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler3 = 
                        ((cancelPaypalRefTransCompletedEventHandler)(System.Delegate.Combine(cancelPaypalRefTransCompletedEventHandler1, value)));
                    cancelPaypalRefTransCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ed, cancelPaypalRefTransCompletedEventHandler3, cancelPaypalRefTransCompletedEventHandler1);
                } 
                while ((object)cancelPaypalRefTransCompletedEventHandler2 != (object)cancelPaypalRefTransCompletedEventHandler1);
            }
            // Unsubscribing is the only way to release a handler's target from this list. Until
            // then, the stored delegate keeps that object reachable for as long as this instance
            // is.
            remove {
                cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler1;
                cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler2 = this.ed;
                do {
                    cancelPaypalRefTransCompletedEventHandler1 = cancelPaypalRefTransCompletedEventHandler2;
                    cancelPaypalRefTransCompletedEventHandler cancelPaypalRefTransCompletedEventHandler3 = 
                        ((cancelPaypalRefTransCompletedEventHandler)(System.Delegate.Remove(cancelPaypalRefTransCompletedEventHandler1, value)));
                    cancelPaypalRefTransCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ed, cancelPaypalRefTransCompletedEventHandler3, cancelPaypalRefTransCompletedEventHandler1);
                } 
                while ((object)cancelPaypalRefTransCompletedEventHandler2 != (object)cancelPaypalRefTransCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ee. Outside code can only add or remove
        /// handlers; it cannot read or replace the list directly.
        /// </summary>
        public event cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompleted {
            add {
                cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler1;
                cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler2 = this.ee;
                do {
                    cancelOfferSubscriptionCompletedEventHandler1 = cancelOfferSubscriptionCompletedEventHandler2;
                    cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler3 = 
                        ((cancelOfferSubscriptionCompletedEventHandler)(System.Delegate.Combine(cancelOfferSubscriptionCompletedEventHandler1, value)));
                    cancelOfferSubscriptionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ee, cancelOfferSubscriptionCompletedEventHandler3, cancelOfferSubscriptionCompletedEventHandler1);
                } 
                while ((object)cancelOfferSubscriptionCompletedEventHandler2 != (object)cancelOfferSubscriptionCompletedEventHandler1);
            }
            // This remove retries until its exchange succeeds, even if other threads keep adding
            // to this.ee in the meantime.
            remove {
                cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler1;
                cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler2 = this.ee;
                do {
                    cancelOfferSubscriptionCompletedEventHandler1 = cancelOfferSubscriptionCompletedEventHandler2;
                    cancelOfferSubscriptionCompletedEventHandler cancelOfferSubscriptionCompletedEventHandler3 = 
                        ((cancelOfferSubscriptionCompletedEventHandler)(System.Delegate.Remove(cancelOfferSubscriptionCompletedEventHandler1, value)));
                    cancelOfferSubscriptionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ee, cancelOfferSubscriptionCompletedEventHandler3, cancelOfferSubscriptionCompletedEventHandler1);
                } 
                while ((object)cancelOfferSubscriptionCompletedEventHandler2 != (object)cancelOfferSubscriptionCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ef.
        /// </summary>
        public event sendApplicationToUserCompletedEventHandler sendApplicationToUserCompleted {
            add {
                sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler1;
                sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler2 = this.ef;
                do {
                    sendApplicationToUserCompletedEventHandler1 = sendApplicationToUserCompletedEventHandler2;
                    sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler3 = 
                        ((sendApplicationToUserCompletedEventHandler)(System.Delegate.Combine(sendApplicationToUserCompletedEventHandler1, value)));
                    sendApplicationToUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ef, sendApplicationToUserCompletedEventHandler3, sendApplicationToUserCompletedEventHandler1);
                } 
                while ((object)sendApplicationToUserCompletedEventHandler2 != (object)sendApplicationToUserCompletedEventHandler1);
            }
            // The cast after Remove cannot fail as long as this.ef and value share the event's
            // delegate type, which the event signature enforces.
            remove {
                sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler1;
                sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler2 = this.ef;
                do {
                    sendApplicationToUserCompletedEventHandler1 = sendApplicationToUserCompletedEventHandler2;
                    sendApplicationToUserCompletedEventHandler sendApplicationToUserCompletedEventHandler3 = 
                        ((sendApplicationToUserCompletedEventHandler)(System.Delegate.Remove(sendApplicationToUserCompletedEventHandler1, value)));
                    sendApplicationToUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ef, sendApplicationToUserCompletedEventHandler3, sendApplicationToUserCompletedEventHandler1);
                } 
                while ((object)sendApplicationToUserCompletedEventHandler2 != (object)sendApplicationToUserCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eg. Subscribing the same handler here and to
        /// another event creates two independent entries; removing one leaves the other.
        /// </summary>
        public event revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompleted {
            add {
                revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler1;
                revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler2 = this.eg;
                do {
                    revokeFacebookAuthorizationCompletedEventHandler1 = revokeFacebookAuthorizationCompletedEventHandler2;
                    revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler3 = 
                        ((revokeFacebookAuthorizationCompletedEventHandler)(System.Delegate.Combine(revokeFacebookAuthorizationCompletedEventHandler1, value)));
                    revokeFacebookAuthorizationCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eg, revokeFacebookAuthorizationCompletedEventHandler3, revokeFacebookAuthorizationCompletedEventHandler1);
                } 
                while ((object)revokeFacebookAuthorizationCompletedEventHandler2 != (object)revokeFacebookAuthorizationCompletedEventHandler1);
            }
            // Remove on this.eg, with the same rules as above.
            remove {
                revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler1;
                revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler2 = this.eg;
                do {
                    revokeFacebookAuthorizationCompletedEventHandler1 = revokeFacebookAuthorizationCompletedEventHandler2;
                    revokeFacebookAuthorizationCompletedEventHandler revokeFacebookAuthorizationCompletedEventHandler3 = 
                        ((revokeFacebookAuthorizationCompletedEventHandler)(System.Delegate.Remove(revokeFacebookAuthorizationCompletedEventHandler1, value)));
                    revokeFacebookAuthorizationCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eg, revokeFacebookAuthorizationCompletedEventHandler3, revokeFacebookAuthorizationCompletedEventHandler1);
                } 
                while ((object)revokeFacebookAuthorizationCompletedEventHandler2 != (object)revokeFacebookAuthorizationCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eh.
        /// </summary>
        public event forgotPasswordCompletedEventHandler forgotPasswordCompleted {
            add {
                forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler1;
                forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler2 = this.eh;
                do {
                    forgotPasswordCompletedEventHandler1 = forgotPasswordCompletedEventHandler2;
                    forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler3 = 
                        ((forgotPasswordCompletedEventHandler)(System.Delegate.Combine(forgotPasswordCompletedEventHandler1, value)));
                    forgotPasswordCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eh, forgotPasswordCompletedEventHandler3, forgotPasswordCompletedEventHandler1);
                } 
                while ((object)forgotPasswordCompletedEventHandler2 != (object)forgotPasswordCompletedEventHandler1);
            }
            // Remove on this.eh, with the same rules as above.
            remove {
                forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler1;
                forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler2 = this.eh;
                do {
                    forgotPasswordCompletedEventHandler1 = forgotPasswordCompletedEventHandler2;
                    forgotPasswordCompletedEventHandler forgotPasswordCompletedEventHandler3 = 
                        ((forgotPasswordCompletedEventHandler)(System.Delegate.Remove(forgotPasswordCompletedEventHandler1, value)));
                    forgotPasswordCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eh, forgotPasswordCompletedEventHandler3, forgotPasswordCompletedEventHandler1);
                } 
                while ((object)forgotPasswordCompletedEventHandler2 != (object)forgotPasswordCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ei.
        /// </summary>
        public event isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompleted {
            add {
                isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler1;
                isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler2 = this.ei;
                do {
                    isUserLoggedIntoDesktopCompletedEventHandler1 = isUserLoggedIntoDesktopCompletedEventHandler2;
                    isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler3 = 
                        ((isUserLoggedIntoDesktopCompletedEventHandler)(System.Delegate.Combine(isUserLoggedIntoDesktopCompletedEventHandler1, value)));
                    isUserLoggedIntoDesktopCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ei, isUserLoggedIntoDesktopCompletedEventHandler3, isUserLoggedIntoDesktopCompletedEventHandler1);
                } 
                while ((object)isUserLoggedIntoDesktopCompletedEventHandler2 != (object)isUserLoggedIntoDesktopCompletedEventHandler1);
            }
            // Remove on this.ei, with the same rules as above.
            remove {
                isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler1;
                isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler2 = this.ei;
                do {
                    isUserLoggedIntoDesktopCompletedEventHandler1 = isUserLoggedIntoDesktopCompletedEventHandler2;
                    isUserLoggedIntoDesktopCompletedEventHandler isUserLoggedIntoDesktopCompletedEventHandler3 = 
                        ((isUserLoggedIntoDesktopCompletedEventHandler)(System.Delegate.Remove(isUserLoggedIntoDesktopCompletedEventHandler1, value)));
                    isUserLoggedIntoDesktopCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ei, isUserLoggedIntoDesktopCompletedEventHandler3, isUserLoggedIntoDesktopCompletedEventHandler1);
                } 
                while ((object)isUserLoggedIntoDesktopCompletedEventHandler2 != (object)isUserLoggedIntoDesktopCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ej.
        /// </summary>
        public event getABDecisionCompletedEventHandler getABDecisionCompleted {
            add {
                getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler1;
                getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler2 = this.ej;
                do {
                    getABDecisionCompletedEventHandler1 = getABDecisionCompletedEventHandler2;
                    getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler3 = 
                        ((getABDecisionCompletedEventHandler)(System.Delegate.Combine(getABDecisionCompletedEventHandler1, value)));
                    getABDecisionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ej, getABDecisionCompletedEventHandler3, getABDecisionCompletedEventHandler1);
                } 
                while ((object)getABDecisionCompletedEventHandler2 != (object)getABDecisionCompletedEventHandler1);
            }
            // Remove on this.ej, with the same rules as above.
            remove {
                getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler1;
                getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler2 = this.ej;
                do {
                    getABDecisionCompletedEventHandler1 = getABDecisionCompletedEventHandler2;
                    getABDecisionCompletedEventHandler getABDecisionCompletedEventHandler3 = 
                        ((getABDecisionCompletedEventHandler)(System.Delegate.Remove(getABDecisionCompletedEventHandler1, value)));
                    getABDecisionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ej, getABDecisionCompletedEventHandler3, getABDecisionCompletedEventHandler1);
                } 
                while ((object)getABDecisionCompletedEventHandler2 != (object)getABDecisionCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ek.
        /// </summary>
        public event fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompleted {
            add {
                fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler1;
                fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler2 = this.ek;
                do {
                    fenlerixSendActivationCodeFromWebCompletedEventHandler1 = fenlerixSendActivationCodeFromWebCompletedEventHandler2;
                    fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler3 = 
                        ((fenlerixSendActivationCodeFromWebCompletedEventHandler)(System.Delegate.Combine(fenlerixSendActivationCodeFromWebCompletedEventHandler1, value)));
                    fenlerixSendActivationCodeFromWebCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ek, fenlerixSendActivationCodeFromWebCompletedEventHandler3, fenlerixSendActivationCodeFromWebCompletedEventHandler1);
                } 
                while ((object)fenlerixSendActivationCodeFromWebCompletedEventHandler2 != (object)fenlerixSendActivationCodeFromWebCompletedEventHandler1);
            }
            // Remove on this.ek, with the same rules as above.
            remove {
                fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler1;
                fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler2 = this.ek;
                do {
                    fenlerixSendActivationCodeFromWebCompletedEventHandler1 = fenlerixSendActivationCodeFromWebCompletedEventHandler2;
                    fenlerixSendActivationCodeFromWebCompletedEventHandler fenlerixSendActivationCodeFromWebCompletedEventHandler3 = 
                        ((fenlerixSendActivationCodeFromWebCompletedEventHandler)(System.Delegate.Remove(fenlerixSendActivationCodeFromWebCompletedEventHandler1, value)));
                    fenlerixSendActivationCodeFromWebCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ek, fenlerixSendActivationCodeFromWebCompletedEventHandler3, fenlerixSendActivationCodeFromWebCompletedEventHandler1);
                } 
                while ((object)fenlerixSendActivationCodeFromWebCompletedEventHandler2 != (object)fenlerixSendActivationCodeFromWebCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.el.
        /// </summary>
        public event fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompleted {
            add {
                fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler1;
                fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler2 = this.el;
                do {
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler1 = fenlerixSendActivationCodeFromMobileCompletedEventHandler2;
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler3 = 
                        ((fenlerixSendActivationCodeFromMobileCompletedEventHandler)(System.Delegate.Combine(fenlerixSendActivationCodeFromMobileCompletedEventHandler1, value)));
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.el, fenlerixSendActivationCodeFromMobileCompletedEventHandler3, fenlerixSendActivationCodeFromMobileCompletedEventHandler1);
                } 
                while ((object)fenlerixSendActivationCodeFromMobileCompletedEventHandler2 != (object)fenlerixSendActivationCodeFromMobileCompletedEventHandler1);
            }
            // Remove on this.el, with the same rules as above.
            remove {
                fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler1;
                fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler2 = this.el;
                do {
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler1 = fenlerixSendActivationCodeFromMobileCompletedEventHandler2;
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler fenlerixSendActivationCodeFromMobileCompletedEventHandler3 = 
                        ((fenlerixSendActivationCodeFromMobileCompletedEventHandler)(System.Delegate.Remove(fenlerixSendActivationCodeFromMobileCompletedEventHandler1, value)));
                    fenlerixSendActivationCodeFromMobileCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.el, fenlerixSendActivationCodeFromMobileCompletedEventHandler3, fenlerixSendActivationCodeFromMobileCompletedEventHandler1);
                } 
                while ((object)fenlerixSendActivationCodeFromMobileCompletedEventHandler2 != (object)fenlerixSendActivationCodeFromMobileCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.em.
        /// </summary>
        public event fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompleted {
            add {
                fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler1;
                fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler2 = this.em;
                do {
                    fenlerixUnsubscribeUserCompletedEventHandler1 = fenlerixUnsubscribeUserCompletedEventHandler2;
                    fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler3 = 
                        ((fenlerixUnsubscribeUserCompletedEventHandler)(System.Delegate.Combine(fenlerixUnsubscribeUserCompletedEventHandler1, value)));
                    fenlerixUnsubscribeUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.em, fenlerixUnsubscribeUserCompletedEventHandler3, fenlerixUnsubscribeUserCompletedEventHandler1);
                } 
                while ((object)fenlerixUnsubscribeUserCompletedEventHandler2 != (object)fenlerixUnsubscribeUserCompletedEventHandler1);
            }
            // Remove on this.em, with the same rules as above.
            remove {
                fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler1;
                fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler2 = this.em;
                do {
                    fenlerixUnsubscribeUserCompletedEventHandler1 = fenlerixUnsubscribeUserCompletedEventHandler2;
                    fenlerixUnsubscribeUserCompletedEventHandler fenlerixUnsubscribeUserCompletedEventHandler3 = 
                        ((fenlerixUnsubscribeUserCompletedEventHandler)(System.Delegate.Remove(fenlerixUnsubscribeUserCompletedEventHandler1, value)));
                    fenlerixUnsubscribeUserCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.em, fenlerixUnsubscribeUserCompletedEventHandler3, fenlerixUnsubscribeUserCompletedEventHandler1);
                } 
                while ((object)fenlerixUnsubscribeUserCompletedEventHandler2 != (object)fenlerixUnsubscribeUserCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.en.
        /// </summary>
        public event getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompleted {
            add {
                getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler1;
                getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler2 = this.en;
                do {
                    getNumberOfTimesGettingStartedShownCompletedEventHandler1 = getNumberOfTimesGettingStartedShownCompletedEventHandler2;
                    getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler3 = 
                        ((getNumberOfTimesGettingStartedShownCompletedEventHandler)(System.Delegate.Combine(getNumberOfTimesGettingStartedShownCompletedEventHandler1, value)));
                    getNumberOfTimesGettingStartedShownCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.en, getNumberOfTimesGettingStartedShownCompletedEventHandler3, getNumberOfTimesGettingStartedShownCompletedEventHandler1);
                } 
                while ((object)getNumberOfTimesGettingStartedShownCompletedEventHandler2 != (object)getNumberOfTimesGettingStartedShownCompletedEventHandler1);
            }
            // Remove on this.en, with the same rules as above.
            remove {
                getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler1;
                getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler2 = this.en;
                do {
                    getNumberOfTimesGettingStartedShownCompletedEventHandler1 = getNumberOfTimesGettingStartedShownCompletedEventHandler2;
                    getNumberOfTimesGettingStartedShownCompletedEventHandler getNumberOfTimesGettingStartedShownCompletedEventHandler3 = 
                        ((getNumberOfTimesGettingStartedShownCompletedEventHandler)(System.Delegate.Remove(getNumberOfTimesGettingStartedShownCompletedEventHandler1, value)));
                    getNumberOfTimesGettingStartedShownCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.en, getNumberOfTimesGettingStartedShownCompletedEventHandler3, getNumberOfTimesGettingStartedShownCompletedEventHandler1);
                } 
                while ((object)getNumberOfTimesGettingStartedShownCompletedEventHandler2 != (object)getNumberOfTimesGettingStartedShownCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eo.
        /// </summary>
        public event toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompleted {
            add {
                toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler1;
                toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler2 = this.eo;
                do {
                    toggleShowGettingStartedCompletedEventHandler1 = toggleShowGettingStartedCompletedEventHandler2;
                    toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler3 = 
                        ((toggleShowGettingStartedCompletedEventHandler)(System.Delegate.Combine(toggleShowGettingStartedCompletedEventHandler1, value)));
                    toggleShowGettingStartedCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eo, toggleShowGettingStartedCompletedEventHandler3, toggleShowGettingStartedCompletedEventHandler1);
                } 
                while ((object)toggleShowGettingStartedCompletedEventHandler2 != (object)toggleShowGettingStartedCompletedEventHandler1);
            }
            // Remove on this.eo, with the same rules as above.
            remove {
                toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler1;
                toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler2 = this.eo;
                do {
                    toggleShowGettingStartedCompletedEventHandler1 = toggleShowGettingStartedCompletedEventHandler2;
                    toggleShowGettingStartedCompletedEventHandler toggleShowGettingStartedCompletedEventHandler3 = 
                        ((toggleShowGettingStartedCompletedEventHandler)(System.Delegate.Remove(toggleShowGettingStartedCompletedEventHandler1, value)));
                    toggleShowGettingStartedCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eo, toggleShowGettingStartedCompletedEventHandler3, toggleShowGettingStartedCompletedEventHandler1);
                } 
                while ((object)toggleShowGettingStartedCompletedEventHandler2 != (object)toggleShowGettingStartedCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.ep.
        /// </summary>
        public event backOfficeLoginCompletedEventHandler backOfficeLoginCompleted {
            add {
                backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler1;
                backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler2 = this.ep;
                do {
                    backOfficeLoginCompletedEventHandler1 = backOfficeLoginCompletedEventHandler2;
                    backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler3 = 
                        ((backOfficeLoginCompletedEventHandler)(System.Delegate.Combine(backOfficeLoginCompletedEventHandler1, value)));
                    backOfficeLoginCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ep, backOfficeLoginCompletedEventHandler3, backOfficeLoginCompletedEventHandler1);
                } 
                while ((object)backOfficeLoginCompletedEventHandler2 != (object)backOfficeLoginCompletedEventHandler1);
            }
            // Remove on this.ep, with the same rules as above.
            remove {
                backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler1;
                backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler2 = this.ep;
                do {
                    backOfficeLoginCompletedEventHandler1 = backOfficeLoginCompletedEventHandler2;
                    backOfficeLoginCompletedEventHandler backOfficeLoginCompletedEventHandler3 = 
                        ((backOfficeLoginCompletedEventHandler)(System.Delegate.Remove(backOfficeLoginCompletedEventHandler1, value)));
                    backOfficeLoginCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.ep, backOfficeLoginCompletedEventHandler3, backOfficeLoginCompletedEventHandler1);
                } 
                while ((object)backOfficeLoginCompletedEventHandler2 != (object)backOfficeLoginCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eq.
        /// </summary>
        public event getSystemMessageCompletedEventHandler getSystemMessageCompleted {
            add {
                getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler1;
                getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler2 = this.eq;
                do {
                    getSystemMessageCompletedEventHandler1 = getSystemMessageCompletedEventHandler2;
                    getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler3 = 
                        ((getSystemMessageCompletedEventHandler)(System.Delegate.Combine(getSystemMessageCompletedEventHandler1, value)));
                    getSystemMessageCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eq, getSystemMessageCompletedEventHandler3, getSystemMessageCompletedEventHandler1);
                } 
                while ((object)getSystemMessageCompletedEventHandler2 != (object)getSystemMessageCompletedEventHandler1);
            }
            // Remove on this.eq, with the same rules as above.
            remove {
                getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler1;
                getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler2 = this.eq;
                do {
                    getSystemMessageCompletedEventHandler1 = getSystemMessageCompletedEventHandler2;
                    getSystemMessageCompletedEventHandler getSystemMessageCompletedEventHandler3 = 
                        ((getSystemMessageCompletedEventHandler)(System.Delegate.Remove(getSystemMessageCompletedEventHandler1, value)));
                    getSystemMessageCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eq, getSystemMessageCompletedEventHandler3, getSystemMessageCompletedEventHandler1);
                } 
                while ((object)getSystemMessageCompletedEventHandler2 != (object)getSystemMessageCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.er.
        /// </summary>
        public event listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompleted {
            add {
                listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler1;
                listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler2 = this.er;
                do {
                    listExternalServicesWithSessionCompletedEventHandler1 = listExternalServicesWithSessionCompletedEventHandler2;
                    listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler3 = 
                        ((listExternalServicesWithSessionCompletedEventHandler)(System.Delegate.Combine(listExternalServicesWithSessionCompletedEventHandler1, value)));
                    listExternalServicesWithSessionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.er, listExternalServicesWithSessionCompletedEventHandler3, listExternalServicesWithSessionCompletedEventHandler1);
                } 
                while ((object)listExternalServicesWithSessionCompletedEventHandler2 != (object)listExternalServicesWithSessionCompletedEventHandler1);
            }
            // Remove on this.er, with the same rules as above.
            remove {
                listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler1;
                listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler2 = this.er;
                do {
                    listExternalServicesWithSessionCompletedEventHandler1 = listExternalServicesWithSessionCompletedEventHandler2;
                    listExternalServicesWithSessionCompletedEventHandler listExternalServicesWithSessionCompletedEventHandler3 = 
                        ((listExternalServicesWithSessionCompletedEventHandler)(System.Delegate.Remove(listExternalServicesWithSessionCompletedEventHandler1, value)));
                    listExternalServicesWithSessionCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.er, listExternalServicesWithSessionCompletedEventHandler3, listExternalServicesWithSessionCompletedEventHandler1);
                } 
                while ((object)listExternalServicesWithSessionCompletedEventHandler2 != (object)listExternalServicesWithSessionCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.es.
        /// </summary>
        public event syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompleted {
            add {
                syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler1;
                syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler2 = this.es;
                do {
                    syncWithExternalServicesCompletedEventHandler1 = syncWithExternalServicesCompletedEventHandler2;
                    syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler3 = 
                        ((syncWithExternalServicesCompletedEventHandler)(System.Delegate.Combine(syncWithExternalServicesCompletedEventHandler1, value)));
                    syncWithExternalServicesCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.es, syncWithExternalServicesCompletedEventHandler3, syncWithExternalServicesCompletedEventHandler1);
                } 
                while ((object)syncWithExternalServicesCompletedEventHandler2 != (object)syncWithExternalServicesCompletedEventHandler1);
            }
            // Remove on this.es, with the same rules as above.
            remove {
                syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler1;
                syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler2 = this.es;
                do {
                    syncWithExternalServicesCompletedEventHandler1 = syncWithExternalServicesCompletedEventHandler2;
                    syncWithExternalServicesCompletedEventHandler syncWithExternalServicesCompletedEventHandler3 = 
                        ((syncWithExternalServicesCompletedEventHandler)(System.Delegate.Remove(syncWithExternalServicesCompletedEventHandler1, value)));
                    syncWithExternalServicesCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.es, syncWithExternalServicesCompletedEventHandler3, syncWithExternalServicesCompletedEventHandler1);
                } 
                while ((object)syncWithExternalServicesCompletedEventHandler2 != (object)syncWithExternalServicesCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.et.
        /// </summary>
        public event setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompleted {
            add {
                setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler1;
                setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler2 = this.et;
                do {
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler1 = setFirstTimeSplashScreenUserSettingCompletedEventHandler2;
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler3 = 
                        ((setFirstTimeSplashScreenUserSettingCompletedEventHandler)(System.Delegate.Combine(setFirstTimeSplashScreenUserSettingCompletedEventHandler1, value)));
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.et, setFirstTimeSplashScreenUserSettingCompletedEventHandler3, setFirstTimeSplashScreenUserSettingCompletedEventHandler1);
                } 
                while ((object)setFirstTimeSplashScreenUserSettingCompletedEventHandler2 != (object)setFirstTimeSplashScreenUserSettingCompletedEventHandler1);
            }
            // Remove on this.et, with the same rules as above.
            remove {
                setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler1;
                setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler2 = this.et;
                do {
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler1 = setFirstTimeSplashScreenUserSettingCompletedEventHandler2;
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler setFirstTimeSplashScreenUserSettingCompletedEventHandler3 = 
                        ((setFirstTimeSplashScreenUserSettingCompletedEventHandler)(System.Delegate.Remove(setFirstTimeSplashScreenUserSettingCompletedEventHandler1, value)));
                    setFirstTimeSplashScreenUserSettingCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.et, setFirstTimeSplashScreenUserSettingCompletedEventHandler3, setFirstTimeSplashScreenUserSettingCompletedEventHandler1);
                } 
                while ((object)setFirstTimeSplashScreenUserSettingCompletedEventHandler2 != (object)setFirstTimeSplashScreenUserSettingCompletedEventHandler1);
            }
        }
        
        /// <summary>
        /// This event uses the same loop over this.eu.
        /// </summary>
        public event widgetLoginCompletedEventHandler widgetLoginCompleted {
            add {
                widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler1;
                widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler2 = this.eu;
                do {
                    widgetLoginCompletedEventHandler1 = widgetLoginCompletedEventHandler2;
                    widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler3 = 
                        ((widgetLoginCompletedEventHandler)(System.Delegate.Combine(widgetLoginCompletedEventHandler1, value)));
                    widgetLoginCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eu, widgetLoginCompletedEventHandler3, widgetLoginCompletedEventHandler1);
                } 
                while ((object)widgetLoginCompletedEventHandler2 != (object)widgetLoginCompletedEventHandler1);
            }
            // Remove on this.eu, with the same rules as above.
            remove {
                widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler1;
                widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler2 = this.eu;
                do {
                    widgetLoginCompletedEventHandler1 = widgetLoginCompletedEventHandler2;
                    widgetLoginCompletedEventHandler widgetLoginCompletedEventHandler3 = 
                        ((widgetLoginCompletedEventHandler)(System.Delegate.Remove(widgetLoginCompletedEventHandler1, value)));
                    widgetLoginCompletedEventHandler2 = 
                        System.Threading.Interlocked.CompareExchange(ref this.eu, widgetLoginCompletedEventHandler3, widgetLoginCompletedEventHandler1);
                } 
                while ((object)widgetLoginCompletedEventHandler2 != (object)widgetLoginCompletedEventHandler1);
            }
        }
    }
}
