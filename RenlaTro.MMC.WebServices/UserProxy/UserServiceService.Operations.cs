/*
 * Calls a remote SOAP user service from the client side, covering anonymous sessions, attaching a
 * phone number, registration, several token-based logins, desktop login, user details, key and
 * token lookups, device status and logout. Each operation has a blocking method that packs its
 * arguments, in declared order, into an object array and passes it with the operation name to
 * SoapHttpClientProtocol.Invoke; that call serializes a document/literal wrapped request and
 * returns the decoded reply, whose element 0 is cast to the result type. Most operations also have
 * an Async pair. The short overload supplies a null userState. The long overload creates a
 * SendOrPostCallback once, stores it in a per-operation field, and starts InvokeAsync. When the
 * reply arrives, the matching On...Completed method wraps the InvokeCompletedEventArgs in an
 * operation-specific event args object and raises the matching handler delegate, if one is set.
 */
namespace RenlaTro.MMC.WebServices.UserProxy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when a sendMobileAppToAnonymousUser call started through InvokeAsync finishes; the
        /// base class posts it through the AsyncOperation captured at start, so it runs on that
        /// caller's synchronization context.
        /// </summary>
        private void OnsendMobileAppToAnonymousUserOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without notice, so
            // callers who need the outcome must subscribe before starting the call.
            if ((this.sendMobileAppToAnonymousUserCompletedHandlers != null)) {
                // InvokeAsync always hands back an InvokeCompletedEventArgs boxed as object, so
                // this cast only recovers the type the SendOrPostCallback signature erased.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged; a subscriber
                // should check Error and Cancelled before reading anything derived from Results.
                this.sendMobileAppToAnonymousUserCompletedHandlers(this, new sendMobileAppToAnonymousUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header. Wrapped style puts all
        /// parameters inside one element named after the operation, in the namespace given here,
        /// and the return value is read from an unqualified element named return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public generalResponse saveMsisdnToAnonymousUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int countryId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long msisdn, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool msisdnSpecified) {
            // Invoke finds the SOAP mapping by this string, so it must keep matching the C# method
            // name; a server fault comes back as a SoapException and stops the method here.
            // msisdnSpecified is not an element of its own: it is marked XmlIgnore and, under the
            // XmlSerializer Specified rule, controls whether msisdn is written. With
            // msisdnSpecified false, the request carries only countryId.
            object[] results = this.Invoke("saveMsisdnToAnonymousUser", new object[] {
                        countryId,
                        msisdn,
                        msisdnSpecified});
            // Element 0 of the reply array is the unwrapped return element; if the reply has no
            // such element the cast yields null rather than throwing.
            return ((generalResponse)(results[0]));
        }
        
        /// <remarks/>
        public void saveMsisdnToAnonymousUserAsync(int countryId, long msisdn, bool msisdnSpecified) {
            // Passing null as userState leaves the call with no token to tell it apart in the
            // completed event, so callers who run several of these at once should use the other
            // overload.
            this.saveMsisdnToAnonymousUserAsync(countryId, msisdn, msisdnSpecified, null);
        }
        
        /// <remarks/>
        public void saveMsisdnToAnonymousUserAsync(int countryId, long msisdn, bool msisdnSpecified, object userState) {
            // The callback is built on first use and then reused for every later call on this
            // instance; each reply is told apart only by the userState it carries.
            if ((this.saveMsisdnToAnonymousUserOperationCompleted == null)) {
                // The bound method is the instance's own completion router, so every reply for
                // this operation flows through OnsaveMsisdnToAnonymousUserOperationCompleted.
                this.saveMsisdnToAnonymousUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveMsisdnToAnonymousUserOperationCompleted);
            }
            // The argument array must have the same order and length as in the blocking method
            // (three items), because the serializer maps them to parameters by position.
            this.InvokeAsync("saveMsisdnToAnonymousUser", new object[] {
                        countryId,
                        msisdn,
                        msisdnSpecified}, this.saveMsisdnToAnonymousUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of saveMsisdnToAnonymousUserAsync. It turns the untyped callback
        /// argument into the operation's own event args and raises the handler on the captured
        /// context.
        /// </summary>
        private void OnsaveMsisdnToAnonymousUserOperationCompleted(object arg) {
            // The null test lets the operation run even when no one listens; the reply is then
            // discarded.
            if ((this.saveMsisdnToAnonymousUserCompletedHandlers != null)) {
                // Cast back from object; the base class only posts InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The UserState passed to the Async overload comes back here, letting a subscriber
                // match this reply to the call that started it.
                this.saveMsisdnToAnonymousUserCompletedHandlers(this, new saveMsisdnToAnonymousUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same wrapped, literal binding as the other operations; only the operation name in
        /// Invoke differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO anonymousLogin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string application, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token) {
            // application and token go out as two unqualified string elements; a null string is
            // left out of the request rather than sent as empty text.
            object[] results = this.Invoke("anonymousLogin", new object[] {
                        application,
                        token});
            // The returned loginResponseTO is whatever the service put in its return element; no
            // check on its contents is made here.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void anonymousLoginAsync(string application, string token) {
            // Shorthand for the overload below with no userState.
            this.anonymousLoginAsync(application, token, null);
        }
        
        /// <remarks/>
        public void anonymousLoginAsync(string application, string token, object userState) {
            // Lazy creation means the first Async call on an instance pays the small delegate cost
            // and later calls reuse it.
            if ((this.anonymousLoginOperationCompleted == null)) {
                // Binds the completion router for anonymousLogin.
                this.anonymousLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanonymousLoginOperationCompleted);
            }
            // The order application, token must match the blocking anonymousLogin call above.
            this.InvokeAsync("anonymousLogin", new object[] {
                        application,
                        token}, this.anonymousLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards an anonymousLogin completion to anonymousLoginCompletedHandlers, if set.
        /// </summary>
        private void OnanonymousLoginOperationCompleted(object arg) {
            // No subscriber means the loginResponseTO produced in the background is lost.
            if ((this.anonymousLoginCompletedHandlers != null)) {
                // Recovers the typed completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new event args carry the raw Results array; the loginResponseTO sits in
                // element 0 when the call succeeded.
                this.anonymousLoginCompletedHandlers(this, new anonymousLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding attributes shared by all operations here; changing the namespace would break
        /// matching with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO registerAndLoginAnonymousUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string application, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int decisionId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool decisionIdSpecified) {
            // Four slots are passed but the request carries at most three elements:
            // decisionIdSpecified is XmlIgnore and only decides whether decisionId is written. For
            // example, (app, tok, 7, false) sends application and token only, with no decisionId
            // element.
            object[] results = this.Invoke("registerAndLoginAnonymousUser", new object[] {
                        application,
                        token,
                        decisionId,
                        decisionIdSpecified});
            // Casts element 0 of the reply to loginResponseTO; a missing return element gives
            // null.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void registerAndLoginAnonymousUserAsync(string application, string token, int decisionId, bool decisionIdSpecified) {
            // Keeps the same four arguments and adds a null userState.
            this.registerAndLoginAnonymousUserAsync(application, token, decisionId, decisionIdSpecified, null);
        }
        
        /// <remarks/>
        public void registerAndLoginAnonymousUserAsync(string application, string token, int decisionId, bool decisionIdSpecified, object userState) {
            // The registerAndLoginAnonymousUser callback is made once per instance and cached in
            // this field.
            if ((this.registerAndLoginAnonymousUserOperationCompleted == null)) {
                // The cached delegate points at the completion router defined just below.
                this.registerAndLoginAnonymousUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterAndLoginAnonymousUserOperationCompleted);
            }
            // The four-slot array has to line up with the blocking version, or the value and its
            // Specified flag would be paired wrongly.
            this.InvokeAsync("registerAndLoginAnonymousUser", new object[] {
                        application,
                        token,
                        decisionId,
                        decisionIdSpecified}, this.registerAndLoginAnonymousUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes a finished registerAndLoginAnonymousUser call to its subscribers.
        /// </summary>
        private void OnregisterAndLoginAnonymousUserOperationCompleted(object arg) {
            // Skipped entirely when nothing subscribed, so errors from the background call would
            // go unseen.
            if ((this.registerAndLoginAnonymousUserCompletedHandlers != null)) {
                // The callback argument is always the InvokeCompletedEventArgs from the base
                // class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built fresh for each completion, so handlers get their own
                // object even when calls overlap.
                this.registerAndLoginAnonymousUserCompletedHandlers(this, new registerAndLoginAnonymousUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single parameter is a complex type, serialized as one unqualified element holding
        /// its own fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public generalResponse unregisterUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] unregisterRequest unregisterRequest) {
            // The whole unregisterRequest object is passed as the only argument; a null request is
            // left out of the body.
            object[] results = this.Invoke("unregisterUser", new object[] {
                        unregisterRequest});
            // Element 0 is the generalResponse the service returns for this operation.
            return ((generalResponse)(results[0]));
        }
        
        /// <remarks/>
        public void unregisterUserAsync(unregisterRequest unregisterRequest) {
            // Starts unregisterUser in the background without a userState.
            this.unregisterUserAsync(unregisterRequest, null);
        }
        
        /// <remarks/>
        public void unregisterUserAsync(unregisterRequest unregisterRequest, object userState) {
            // The unregisterUser callback field is filled on the first Async call and kept
            // afterwards.
            if ((this.unregisterUserOperationCompleted == null)) {
                // Binds the router that turns a finished unregisterUser call into an event.
                this.unregisterUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunregisterUserOperationCompleted);
            }
            // Only one argument slot, matching the blocking unregisterUser.
            this.InvokeAsync("unregisterUser", new object[] {
                        unregisterRequest}, this.unregisterUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion router for unregisterUserAsync.
        /// </summary>
        private void OnunregisterUserOperationCompleted(object arg) {
            // Returns without effect when unregisterUserCompletedHandlers is null.
            if ((this.unregisterUserCompletedHandlers != null)) {
                // Typed view of the completion, carrying results, error, cancel flag and caller
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should read Error first; when it is set, the generalResponse in Results
                // is not usable.
                this.unregisterUserCompletedHandlers(this, new unregisterUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Largest operation here: fifteen arguments, all unqualified elements;
        /// registeredFromSpecified is XmlIgnore and only gates registeredFrom.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public registrationResponseTO registerWithErrorCodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string firstName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lastName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string username, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string passwordConfirmation, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string signature, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string promotionCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inviteFriendKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tvActivationCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referringSite, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int registeredFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool registeredFromSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg13) {
            // Fifteen slots in declared order. registeredFrom is at index 11 and its flag at index
            // 12; if the flag is false, the int is left out, so the service sees fourteen possible
            // elements, with null strings also left out.
            object[] results = this.Invoke("registerWithErrorCodes", new object[] {
                        firstName,
                        lastName,
                        username,
                        password,
                        passwordConfirmation,
                        signature,
                        promotionCode,
                        referrer,
                        inviteFriendKey,
                        tvActivationCode,
                        referringSite,
                        registeredFrom,
                        registeredFromSpecified,
                        deviceId,
                        arg13});
            // Casts element 0 to registrationResponseTO; the operation name suggests errors come
            // back in this object, but only the cast is done here.
            return ((registrationResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void registerWithErrorCodesAsync(string firstName, string lastName, string username, string password, string passwordConfirmation, string signature, string promotionCode, string referrer, string inviteFriendKey, string tvActivationCode, string referringSite, int registeredFrom, bool registeredFromSpecified, string deviceId, string arg13) {
            // Forwards all fifteen values plus a null userState; argument order is easy to break
            // here when adding a parameter.
            this.registerWithErrorCodesAsync(firstName, lastName, username, password, passwordConfirmation, signature, promotionCode, referrer, inviteFriendKey, tvActivationCode, referringSite, registeredFrom, registeredFromSpecified, deviceId, arg13, null);
        }
        
        /// <remarks/>
        public void registerWithErrorCodesAsync(string firstName, string lastName, string username, string password, string passwordConfirmation, string signature, string promotionCode, string referrer, string inviteFriendKey, string tvActivationCode, string referringSite, int registeredFrom, bool registeredFromSpecified, string deviceId, string arg13, object userState) {
            // The registerWithErrorCodes callback is built once on this instance.
            if ((this.registerWithErrorCodesOperationCompleted == null)) {
                // The delegate targets the completion router for this operation.
                this.registerWithErrorCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterWithErrorCodesOperationCompleted);
            }
            // Must carry the same fifteen items, in the same order, as the blocking call so that
            // each value lands in the right element.
            this.InvokeAsync("registerWithErrorCodes", new object[] {
                        firstName,
                        lastName,
                        username,
                        password,
                        passwordConfirmation,
                        signature,
                        promotionCode,
                        referrer,
                        inviteFriendKey,
                        tvActivationCode,
                        referringSite,
                        registeredFrom,
                        registeredFromSpecified,
                        deviceId,
                        arg13}, this.registerWithErrorCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises registerWithErrorCodesCompletedHandlers with the outcome of the background call.
        /// </summary>
        private void OnregisterWithErrorCodesOperationCompleted(object arg) {
            // Lets the call finish without effect when nothing listens.
            if ((this.registerWithErrorCodesCompletedHandlers != null)) {
                // Recovers the typed completion data the base class posted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The registrationResponseTO, if any, is in Results, and the event args give it to
                // the handler.
                this.registerWithErrorCodesCompletedHandlers(this, new registerWithErrorCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like registerWithErrorCodes but adds captchaChallenge and captchaResponse and drops
        /// registeredFrom, so it has no Specified flag; every parameter is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public registrationResponseTO registerMobile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string firstName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lastName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string username, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string passwordConfirmation, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string captchaChallenge, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string captchaResponse, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string signature, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string promotionCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inviteFriendKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tvActivationCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referringSite, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg14) {
            // Fifteen string slots, with arg14 last; any argument passed as null is simply left
            // out of the request.
            object[] results = this.Invoke("registerMobile", new object[] {
                        firstName,
                        lastName,
                        username,
                        password,
                        passwordConfirmation,
                        captchaChallenge,
                        captchaResponse,
                        signature,
                        promotionCode,
                        referrer,
                        inviteFriendKey,
                        tvActivationCode,
                        referringSite,
                        deviceId,
                        arg14});
            // The result type matches registerWithErrorCodes, so callers can handle both replies
            // the same way.
            return ((registrationResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void registerMobileAsync(string firstName, string lastName, string username, string password, string passwordConfirmation, string captchaChallenge, string captchaResponse, string signature, string promotionCode, string referrer, string inviteFriendKey, string tvActivationCode, string referringSite, string deviceId, string arg14) {
            // Passes the fifteen strings through and adds a null userState.
            this.registerMobileAsync(firstName, lastName, username, password, passwordConfirmation, captchaChallenge, captchaResponse, signature, promotionCode, referrer, inviteFriendKey, tvActivationCode, referringSite, deviceId, arg14, null);
        }
        
        /// <remarks/>
        public void registerMobileAsync(string firstName, string lastName, string username, string password, string passwordConfirmation, string captchaChallenge, string captchaResponse, string signature, string promotionCode, string referrer, string inviteFriendKey, string tvActivationCode, string referringSite, string deviceId, string arg14, object userState) {
            // Caches the registerMobile completion callback after the first Async call.
            if ((this.registerMobileOperationCompleted == null)) {
                // Binds OnregisterMobileOperationCompleted as that callback.
                this.registerMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterMobileOperationCompleted);
            }
            // The order must match the blocking registerMobile, because parameters are mapped by
            // position.
            this.InvokeAsync("registerMobile", new object[] {
                        firstName,
                        lastName,
                        username,
                        password,
                        passwordConfirmation,
                        captchaChallenge,
                        captchaResponse,
                        signature,
                        promotionCode,
                        referrer,
                        inviteFriendKey,
                        tvActivationCode,
                        referringSite,
                        deviceId,
                        arg14}, this.registerMobileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers a finished registerMobile call to registerMobileCompletedHandlers.
        /// </summary>
        private void OnregisterMobileOperationCompleted(object arg) {
            // Silent when nothing subscribed.
            if ((this.registerMobileCompletedHandlers != null)) {
                // Cast from the erased callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each completion gets a new registerMobileCompletedEventArgs that wraps the raw
                // results.
                this.registerMobileCompletedHandlers(this, new registerMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string parameters; both are unqualified elements inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginThroughFacebookWithConduit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string conduitToken) {
            // accessToken is sent as given; the proxy does no check or encoding beyond XML
            // serialization.
            object[] results = this.Invoke("loginThroughFacebookWithConduit", new object[] {
                        accessToken,
                        conduitToken});
            // Element 0 of the reply, cast to loginResponseTO.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void loginThroughFacebookWithConduitAsync(string accessToken, string conduitToken) {
            // Starts loginThroughFacebookWithConduit with no userState.
            this.loginThroughFacebookWithConduitAsync(accessToken, conduitToken, null);
        }
        
        /// <remarks/>
        public void loginThroughFacebookWithConduitAsync(string accessToken, string conduitToken, object userState) {
            // This operation's callback is created once and cached.
            if ((this.loginThroughFacebookWithConduitOperationCompleted == null)) {
                // Binds the completion router below.
                this.loginThroughFacebookWithConduitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginThroughFacebookWithConduitOperationCompleted);
            }
            // Keeps the accessToken, conduitToken order of the blocking call.
            this.InvokeAsync("loginThroughFacebookWithConduit", new object[] {
                        accessToken,
                        conduitToken}, this.loginThroughFacebookWithConduitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises loginThroughFacebookWithConduitCompletedHandlers when the background call ends.
        /// </summary>
        private void OnloginThroughFacebookWithConduitOperationCompleted(object arg) {
            // No subscriber, no notification.
            if ((this.loginThroughFacebookWithConduitCompletedHandlers != null)) {
                // Typed completion data recovered from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and userState unchanged.
                this.loginThroughFacebookWithConduitCompletedHandlers(this, new loginThroughFacebookWithConduitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five string parameters, all optional on the wire: a null value is left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginThroughFacebook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inviteFriendKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referringSite, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId) {
            // Same parameter list and order as loginThroughFacebookMobile; only the operation name
            // sent to the service differs.
            object[] results = this.Invoke("loginThroughFacebook", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        referringSite,
                        deviceId});
            // The reply's return element, cast to loginResponseTO.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void loginThroughFacebookAsync(string accessToken, string referrer, string inviteFriendKey, string referringSite, string deviceId) {
            // Adds a null userState to the five arguments.
            this.loginThroughFacebookAsync(accessToken, referrer, inviteFriendKey, referringSite, deviceId, null);
        }
        
        /// <remarks/>
        public void loginThroughFacebookAsync(string accessToken, string referrer, string inviteFriendKey, string referringSite, string deviceId, object userState) {
            // The loginThroughFacebook callback is made once per instance.
            if ((this.loginThroughFacebookOperationCompleted == null)) {
                // Binds OnloginThroughFacebookOperationCompleted.
                this.loginThroughFacebookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginThroughFacebookOperationCompleted);
            }
            // Same five-item order as the blocking call.
            this.InvokeAsync("loginThroughFacebook", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        referringSite,
                        deviceId}, this.loginThroughFacebookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion router for loginThroughFacebookAsync.
        /// </summary>
        private void OnloginThroughFacebookOperationCompleted(object arg) {
            // Skipped when loginThroughFacebookCompletedHandlers is null.
            if ((this.loginThroughFacebookCompletedHandlers != null)) {
                // Cast back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the operation-specific event args built from the raw
                // completion.
                this.loginThroughFacebookCompletedHandlers(this, new loginThroughFacebookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as loginThroughFacebook; the server tells the two apart only by the
        /// wrapper element name taken from the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginThroughFacebookMobile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inviteFriendKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referringSite, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId) {
            // The string passed to Invoke must stay loginThroughFacebookMobile even though the
            // arguments match loginThroughFacebook.
            object[] results = this.Invoke("loginThroughFacebookMobile", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        referringSite,
                        deviceId});
            // Casts element 0 to loginResponseTO.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void loginThroughFacebookMobileAsync(string accessToken, string referrer, string inviteFriendKey, string referringSite, string deviceId) {
            // No userState; use the longer overload to tell concurrent calls apart.
            this.loginThroughFacebookMobileAsync(accessToken, referrer, inviteFriendKey, referringSite, deviceId, null);
        }
        
        /// <remarks/>
        public void loginThroughFacebookMobileAsync(string accessToken, string referrer, string inviteFriendKey, string referringSite, string deviceId, object userState) {
            // Lazily creates and caches the callback for this operation.
            if ((this.loginThroughFacebookMobileOperationCompleted == null)) {
                // Binds OnloginThroughFacebookMobileOperationCompleted.
                this.loginThroughFacebookMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginThroughFacebookMobileOperationCompleted);
            }
            // Five items in the blocking method's order.
            this.InvokeAsync("loginThroughFacebookMobile", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        referringSite,
                        deviceId}, this.loginThroughFacebookMobileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises loginThroughFacebookMobileCompletedHandlers for a finished call.
        /// </summary>
        private void OnloginThroughFacebookMobileOperationCompleted(object arg) {
            // Returns quietly without a subscriber.
            if ((this.loginThroughFacebookMobileCompletedHandlers != null)) {
                // Recovers the typed completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values through to the specific event args type.
                this.loginThroughFacebookMobileCompletedHandlers(this, new loginThroughFacebookMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string parameters; referrer takes the place of the second token used by the conduit
        /// variant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginThroughFacebookWithTV([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer) {
            // accessToken and referrer, in that order.
            object[] results = this.Invoke("loginThroughFacebookWithTV", new object[] {
                        accessToken,
                        referrer});
            // Returns element 0 as loginResponseTO, or null if the reply had no return element.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void loginThroughFacebookWithTVAsync(string accessToken, string referrer) {
            // Forwards with a null userState.
            this.loginThroughFacebookWithTVAsync(accessToken, referrer, null);
        }
        
        /// <remarks/>
        public void loginThroughFacebookWithTVAsync(string accessToken, string referrer, object userState) {
            // Cached callback for loginThroughFacebookWithTV.
            if ((this.loginThroughFacebookWithTVOperationCompleted == null)) {
                // Binds the completion router for this operation.
                this.loginThroughFacebookWithTVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginThroughFacebookWithTVOperationCompleted);
            }
            // The order must match the blocking call.
            this.InvokeAsync("loginThroughFacebookWithTV", new object[] {
                        accessToken,
                        referrer}, this.loginThroughFacebookWithTVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the background result to loginThroughFacebookWithTVCompletedHandlers.
        /// </summary>
        private void OnloginThroughFacebookWithTVOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.loginThroughFacebookWithTVCompletedHandlers != null)) {
                // Cast of the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds and raises the specific event args from the completion values.
                this.loginThroughFacebookWithTVCompletedHandlers(this, new loginThroughFacebookWithTVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four string parameters; it is the five-argument loginThroughFacebook without
        /// referringSite.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginDesktopThroughFacebook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referrer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inviteFriendKey, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId) {
            // accessToken, referrer, inviteFriendKey, deviceId, in that order.
            object[] results = this.Invoke("loginDesktopThroughFacebook", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        deviceId});
            // Cast of element 0 to loginResponseTO.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        public void loginDesktopThroughFacebookAsync(string accessToken, string referrer, string inviteFriendKey, string deviceId) {
            // Adds a null userState.
            this.loginDesktopThroughFacebookAsync(accessToken, referrer, inviteFriendKey, deviceId, null);
        }
        
        /// <remarks/>
        public void loginDesktopThroughFacebookAsync(string accessToken, string referrer, string inviteFriendKey, string deviceId, object userState) {
            // The loginDesktopThroughFacebook callback is created on first use.
            if ((this.loginDesktopThroughFacebookOperationCompleted == null)) {
                // Binds OnloginDesktopThroughFacebookOperationCompleted.
                this.loginDesktopThroughFacebookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginDesktopThroughFacebookOperationCompleted);
            }
            // Same four-item order as the blocking method.
            this.InvokeAsync("loginDesktopThroughFacebook", new object[] {
                        accessToken,
                        referrer,
                        inviteFriendKey,
                        deviceId}, this.loginDesktopThroughFacebookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises loginDesktopThroughFacebookCompletedHandlers when the call ends.
        /// </summary>
        private void OnloginDesktopThroughFacebookOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.loginDesktopThroughFacebookCompletedHandlers != null)) {
                // Typed completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancel flag and userState to the subscriber.
                this.loginDesktopThroughFacebookCompletedHandlers(this, new loginDesktopThroughFacebookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO loginDesktop([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string username, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string hashedPassword, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string appId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string signature) {
            // Both password and hashedPassword are sent as given; the proxy does not hash or
            // choose between them, and a null one is left out. Blocks until the reply arrives or a
            // SoapException is thrown.
            object[] results = this.Invoke("loginDesktop", new object[] {
                        username,
                        password,
                        hashedPassword,
                        appId,
                        deviceId,
                        signature});
            // Element 0 of the reply as loginResponseTO.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginResponseTO getUserDetails([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] loginSource loginSource, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool loginSourceSpecified) {
            // loginSourceSpecified is XmlIgnore and decides whether loginSource is written; with
            // it false, the wrapper element goes out empty.
            object[] results = this.Invoke("getUserDetails", new object[] {
                        loginSource,
                        loginSourceSpecified});
            // The reply uses the same loginResponseTO type as the login calls.
            return ((loginResponseTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public generalResponse getUserKey() {
            // An empty argument array sends a wrapper element with no children; the call depends
            // only on what the protocol instance already carries, such as its URL, cookies or
            // credentials.
            object[] results = this.Invoke("getUserKey", new object[0]);
            // Casts element 0 to generalResponse.
            return ((generalResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getToken() {
            // No arguments; the request is only the empty wrapper.
            object[] results = this.Invoke("getToken", new object[0]);
            // The return element is read as a plain string; a missing element gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateDeviceServiceStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceStatusType status, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int tracksFound, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool tracksFoundSpecified) {
            // Two value/flag pairs: status with statusSpecified, and tracksFound with
            // tracksFoundSpecified. For example, (status, false, 12, true) sends only tracksFound.
            // The result array is discarded because the method returns void, though a fault still
            // throws.
            this.Invoke("updateDeviceServiceStatus", new object[] {
                        status,
                        statusSpecified,
                        tracksFound,
                        tracksFoundSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void logout() {
            // Empty request; the method returns nothing and ignores the reply beyond fault
            // checking.
            this.Invoke("logout", new object[0]);
        }
        
        /// <remarks/>
        public void logoutAsync() {
            // Starts logout in the background with no userState.
            this.logoutAsync(null);
        }
        
        /// <remarks/>
        public void logoutAsync(object userState) {
            // Creates the logout callback once and keeps it for later calls.
            if ((this.logoutOperationCompleted == null)) {
                // Binds OnlogoutOperationCompleted.
                this.logoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogoutOperationCompleted);
            }
            // No arguments are sent; the callback and userState are the only inputs to the
            // background call.
            this.InvokeAsync("logout", new object[0], this.logoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the other routers, this one raises logoutCompleted with plain
        /// AsyncCompletedEventArgs, since logout returns no value.
        /// </summary>
        private void OnlogoutOperationCompleted(object arg) {
            // Without a subscriber, any error from the background logout goes unseen.
            if ((this.logoutCompleted != null)) {
                // Still cast to InvokeCompletedEventArgs to reach Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded; subscribers learn only whether the call failed or was
                // cancelled, plus the userState they passed in.
                this.logoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
