namespace RenlaTro.UiModules.ViewModels.Authentication
{
    using System;
    using RenlaTro.Common.Annotations;
    using RenlaTro.Common.Extensions;
    using RenlaTro.Foundation.Authentication;
    using RenlaTro.Foundation.Interfaces;
    using RenlaTro.UiModules.Interfaces;

    /// <summary>
    /// Runs the Facebook sign-in in a new browser window each time and reports its outcome.
    /// </summary>
    [UsedImplicitly]
    public class FacebookAuthViewModel : IFacebookAuthViewModel
    {
        private readonly IFacebookAuthService _facebookAuthService;
        private readonly Func<IFacebookAuthView> _createFacebookAuthView;

        public FacebookAuthViewModel(IFacebookAuthService facebookAuthService, Func<IFacebookAuthView> createFacebookAuthView)
        {
            _facebookAuthService = facebookAuthService;
            _createFacebookAuthView = createFacebookAuthView;
        }

        public event EventHandler<FacebookAuthCompletedEventArgs> LoginCompleted;

        /// <summary>
        /// The window stays open until an address carries a token or the user closes it; closed without
        /// a token, the outcome is unsuccessful.
        /// </summary>
        public void Authenticate()
        {
            var facebookAuthResponse = new FacebookAuthResponse { IsSuccessful = false };
            _createFacebookAuthView().ShowDialog(_facebookAuthService.AuthUri, uri =>
                {
                    facebookAuthResponse = _facebookAuthService.Authenticate(uri);
                    return facebookAuthResponse.IsSuccessful;
                });

            LoginCompleted.RaiseEvent(this, new FacebookAuthCompletedEventArgs(facebookAuthResponse));
        }
    }
}
