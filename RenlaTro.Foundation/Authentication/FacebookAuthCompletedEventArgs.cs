/*
 * Event data for a finished Facebook login that forwards each read-only property to a wrapped
 * FacebookAuthResponse.
 */
using System;

namespace RenlaTro.Foundation.Authentication
{
    public class FacebookAuthCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// The response is held by reference, so later changes to its settable properties show
        /// through these getters.
        /// </summary>
        private readonly FacebookAuthResponse _facebookAuthResponse;

        public bool IsSuccessful { get { return _facebookAuthResponse.IsSuccessful; } }

        public string ErrorMessage { get { return _facebookAuthResponse.ErrorMessage; } }

        public string Email { get { return _facebookAuthResponse.Email; } }

        public string AccessToken { get { return _facebookAuthResponse.AccessToken; } }

        public FacebookAuthCompletedEventArgs(FacebookAuthResponse facebookAuthResponse)
        {
            _facebookAuthResponse = facebookAuthResponse;
        }
    }
}
