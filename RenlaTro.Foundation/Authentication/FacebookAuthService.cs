/*
 * Builds a Facebook login address once, at construction, and later turns the address the browser
 * lands on into a result. The caller shows AuthUri first. It then passes the redirect Uri to
 * Authenticate, which parses the OAuth result and, on success, uses the returned token to read the
 * user's email.
 */
using System;
using System.Collections.Generic;
using RenlaTro.Common.Annotations;
using RenlaTro.Foundation.Configuration;
using RenlaTro.Foundation.Interfaces;
using Facebook;

namespace RenlaTro.Foundation.Authentication
{
    public class FacebookAuthResponse
    {
        public bool IsSuccessful { get; set; }
        public string ErrorMessage { get; set; }
        public string Email { get; set; }
        public string AccessToken { get; set; }
    }


    [UsedImplicitly]
    public class FacebookAuthService : IFacebookAuthService
    {
        public Uri AuthUri { get; private set; }

        /// <summary>
        /// The app id must be set on the client before GetLoginUrl runs, because AuthUri is built
        /// only here.
        /// </summary>
        public FacebookAuthService(FacebookOAuthClient facebookOAuthClient, IFoundationConfigManager foundationConfigManager)
        {
            facebookOAuthClient.AppId = foundationConfigManager.FacebookApplicationId;
            // A response_type of token asks for the access token to come back directly in the
            // redirect.
            var parameters = new Dictionary<string, object>
                {
                    {"response_type", "token"},
                    {"display", "popup"},
                    {"scope", "email, offline_access"}
                };
            this.AuthUri = facebookOAuthClient.GetLoginUrl(parameters);
        }

        public FacebookAuthResponse Authenticate(Uri authenticationUri)
        {
            // This failure result is returned unchanged when the Uri does not parse or reports an
            // error, and ErrorMessage is never filled.
            var facebookAuthResponse = new FacebookAuthResponse { IsSuccessful = false };
            FacebookOAuthResult oAuthResult;


            // watch for valid access token
            if (FacebookOAuthResult.TryParse(authenticationUri, out oAuthResult) && oAuthResult != null)
            {
                if (oAuthResult.IsSuccess)
                {
                    var fb = new FacebookClient(oAuthResult.AccessToken);
                    // Reads the profile of the token's owner, and its email field becomes the
                    // result's Email.
                    dynamic me = fb.Get("/me");
                    facebookAuthResponse = new FacebookAuthResponse()
                        {
                            IsSuccessful = true, Email = me.email, AccessToken = oAuthResult.AccessToken
                        };
                }
            }

            return facebookAuthResponse;
        }
    }
}
