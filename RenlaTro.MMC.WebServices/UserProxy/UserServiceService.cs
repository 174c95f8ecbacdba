#pragma warning disable 1591

namespace RenlaTro.MMC.WebServices.UserProxy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserServicePortBinding", Namespace="http://services.tmusic.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(renlatroWebRequest))]
    public partial class UserServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback registerOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteOperationCompleted;

        private System.Threading.SendOrPostCallback getUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback loginOperationCompleted;

        private System.Threading.SendOrPostCallback logoutOperationCompleted;

        private System.Threading.SendOrPostCallback getTokenOperationCompleted;

        private System.Threading.SendOrPostCallback getAvailableOffersOperationCompleted;

        private System.Threading.SendOrPostCallback savePaymentDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback fenlerixActivateAccountOperationCompleted;

        private System.Threading.SendOrPostCallback webStoreLoginOperationCompleted;

        private System.Threading.SendOrPostCallback getUserKeyOperationCompleted;

        private System.Threading.SendOrPostCallback getAuthorizationUrlOperationCompleted;

        private System.Threading.SendOrPostCallback getUserSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback verifyPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback webStoreRegisterOperationCompleted;

        private System.Threading.SendOrPostCallback webLoginOperationCompleted;

        private System.Threading.SendOrPostCallback loginMobileOperationCompleted;

        private System.Threading.SendOrPostCallback loginTVOperationCompleted;

        private System.Threading.SendOrPostCallback loginDesktopOperationCompleted;

        private System.Threading.SendOrPostCallback getUserDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback updateGracenoteUserOperationCompleted;

        private System.Threading.SendOrPostCallback purchaseOfferByProviderOperationCompleted;

        private System.Threading.SendOrPostCallback verifyPromotionCodeOperationCompleted;

        private System.Threading.SendOrPostCallback setUserSelectedLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGeoIpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGeoIpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelPaypalRefTransOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelOfferSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendApplicationToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback revokeFacebookAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback forgotPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback isUserLoggedIntoDesktopOperationCompleted;
        
        private System.Threading.SendOrPostCallback getABDecisionOperationCompleted;
        
        private System.Threading.SendOrPostCallback fenlerixSendActivationCodeFromWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback fenlerixSendActivationCodeFromMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback fenlerixUnsubscribeUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNumberOfTimesGettingStartedShownOperationCompleted;
        
        private System.Threading.SendOrPostCallback toggleShowGettingStartedOperationCompleted;
        
        private System.Threading.SendOrPostCallback backOfficeLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback listExternalServicesWithSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncWithExternalServicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFirstTimeSplashScreenUserSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback widgetLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkTvKeyValidityOperationCompleted;
        
        private System.Threading.SendOrPostCallback activateTVOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback deauthorizeDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDeviceServiceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAccountSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordForFacebookUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback usePromotionCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShortenedInviteFriendUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback completeAnonymousUserRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMobileAppAndRingtoneToAnonymousUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMobileAppToAnonymousUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveMsisdnToAnonymousUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback anonymousLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerAndLoginAnonymousUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback unregisterUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerWithErrorCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginThroughFacebookWithConduitOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginThroughFacebookOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginThroughFacebookMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginThroughFacebookWithTVOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginDesktopThroughFacebookOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendInvitationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveUserSettingsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public UserServiceService() {
            this.Url = global::RenlaTro.MMC.WebServices.Properties.Settings.Default.RenlaTro_MMC_WebServices_UserProxy_UserServiceService;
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

        /// <remarks/>
        public event registerCompletedEventHandler registerCompleted;

        /// <remarks/>
        public event deleteCompletedEventHandler deleteCompleted;

        /// <remarks/>
        public event getUserInfoCompletedEventHandler getUserInfoCompleted;

        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;

        /// <remarks/>
        public event logoutCompletedEventHandler logoutCompleted;

        /// <remarks/>
        public event getTokenCompletedEventHandler getTokenCompleted;

        /// <remarks/>
        public event getAvailableOffersCompletedEventHandler getAvailableOffersCompleted;

        /// <remarks/>
        public event savePaymentDetailsCompletedEventHandler savePaymentDetailsCompleted;

        /// <remarks/>
        public event fenlerixActivateAccountCompletedEventHandler fenlerixActivateAccountCompleted;

        /// <remarks/>
        public event webStoreLoginCompletedEventHandler webStoreLoginCompleted;

        /// <remarks/>
        public event getUserKeyCompletedEventHandler getUserKeyCompleted;

        /// <remarks/>
        public event getAuthorizationUrlCompletedEventHandler getAuthorizationUrlCompleted;

        /// <remarks/>
        public event getUserSettingsCompletedEventHandler getUserSettingsCompleted;

        /// <remarks/>
        public event verifyPasswordCompletedEventHandler verifyPasswordCompleted;

        /// <remarks/>
        public event getPurchaseOptionsCompletedEventHandler getPurchaseOptionsCompleted;

        /// <remarks/>
        public event webStoreRegisterCompletedEventHandler webStoreRegisterCompleted;

        /// <remarks/>
        public event webLoginCompletedEventHandler webLoginCompleted;

        /// <remarks/>
        public event loginMobileCompletedEventHandler loginMobileCompleted;

        /// <remarks/>
        public event loginTVCompletedEventHandler loginTVCompleted;
        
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

#pragma warning restore 1591
