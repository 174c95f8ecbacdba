using System.Net;
using RenlaTro.MMC.WebServices.UserProxy;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.SystemUtilities;

namespace RenlaTro.MMC.WebServices
{
    /// <summary>
    /// Summary description for UserService  
    /// </summary>
    [UsedImplicitly]
    public class UserService : IUserService
    {
        /// <summary>
        /// Sent as the registration source on every Register call, so all registrations through
        /// this class are marked as coming from the desktop.
        /// </summary>
        private const int RegisteredFromDesktop = 1;
        /// <summary>
        /// Passed as the application id to loginDesktop; the documented signature is built over
        /// this value together with the user name and password, so changing it alters what a valid
        /// signature must cover.
        /// </summary>
        private const string AppId = "DESKTOP";
        /// <summary>
        /// Holds the shared cookie container, so cookies collected by LoginDesktop or Register are
        /// what later calls on this or other proxies rely on.
        /// </summary>
        private readonly UserServiceService _userService;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserService"/> class.
        /// </summary>
        /// <param name="cookieContainer"></param>
        /// <param name="environmentInfoService"></param>
        public UserService(CookieContainer cookieContainer, IEnvironmentInfoService environmentInfoService)
        {
            // Uses the same user agent header as the user content proxy, both taken from the
            // environment info service at construction time.
            _userService = new UserServiceService
                              {
                                  CookieContainer = cookieContainer,
                                  UserAgent = environmentInfoService.GetSoapUserAgentHeader()
                              };
        }

        /// <summary>
        /// Authenticates a user using the username or email address with a password
        /// <para>should collect cookies</para>
        /// </summary>
        /// <param name="userName"> The username for the user to authenticate with</param>
        /// <param name="password"> The user's password </param>
        /// <param name="hashedPassword">The password hashed -- ignore password field if you provide this </param>
        /// <param name="deviceId"></param>
        /// <param name="signature">The signature created using AppId + UserName + Password correctly sorted into ascending order base64 encoded SHA256 </param>
        /// <returns></returns>
        public loginResponseTO LoginDesktop(
                                            string userName,
                                            string password,
                                            string hashedPassword,
                                            string deviceId,
                                            string signature)
        {
            // AppId is inserted between the hashed password and the device id, matching the
            // proxy's parameter order, so the caller never supplies it.
            return _userService.loginDesktop(userName, password, hashedPassword, AppId, deviceId, signature);
        }

        /// <summary>
        /// Login a user through their Facebook token
        /// </summary>
        /// <param name="accessToken">The access token provided by Facebook from the authentication module
        ///                           We don't know its lifetime or usage constraints</param>
        /// <param name="referrer">The entity which referred the user (Optional)</param>
        /// <param name="inviteFriendKey">The key the Invite A Friend feature generates to the inviting and the invited users (Optional)</param>
        /// <param name="deviceId">The id of the device from which the user is trying to login</param>
        /// <returns></returns>
        public loginResponseTO LoginDesktopThroughFacebook(string accessToken, string referrer, string inviteFriendKey, string deviceId)
        {
            // All four values go through unchanged; referrer and inviteFriendKey are optional and
            // may be null.
            return _userService.loginDesktopThroughFacebook(accessToken, referrer, inviteFriendKey, deviceId);
        }

        /// <summary>
        /// Registers a new desktop user for the specified username. 
        ///&lt;p>Make sure the username is unique and adheres to the format specified</p>: [string]@[string].com default 
        /// should collect cookies
        /// </summary>
        /// <param name="firstName"> The first name.</param>
        /// <param name="lastName"> The last name</param>
        /// <param name="userName"> The username should be unique and valid </param>
        /// <param name="password"> The user's password </param>
        /// <param name="passwordConfirmation"> Password confirmation </param>
        /// <param name="signature">The signature created using AppId + FirstName + LastName + UserName + Password correctly sorted into ascending order base64 encoded SHA256 </param>
        /// <param name="promotionCode"> Promotion code </param>
        /// <param name="referrer"> The ID of the user who referred the newly registered user.</param>
        /// <param name="inviteFriendKey"> The key of the referrer for this new user.</param>
        /// <param name="deviceId"></param>
        /// <returns>A registration response indicating if the registration was a success</returns>
        public registrationResponseTO Register(
                                                string firstName,
                                                string lastName,
                                                string userName,
                                                string password,
                                                string passwordConfirmation,
                                                string signature,
                                                string promotionCode,
                                                string referrer,
                                                string inviteFriendKey,
                                                string tvActivationCode,
            string referringSite, 
            string deviceId, 
            string testCode)
        {
            // The registration source and the literal true are fixed here, in the proxy's
            // parameter order between referringSite and deviceId, so callers cannot change either
            // one.
            return _userService.registerWithErrorCodes(
                                                        firstName,
                                                        lastName,
                                                        userName,
                                                        password,
                                                        passwordConfirmation,
                                                        signature,
                                                        promotionCode,
                                                        referrer,
                                                        inviteFriendKey,
                                                        tvActivationCode,
                                                        referringSite, 
                                                        RegisteredFromDesktop, 
                                                        true,
                                                        deviceId,
                                                        testCode
                                                     );
        }

        /// <summary>
        /// Terminates the user's session and removes all corresponding session tokens
        /// </summary>
        public void LogoutAsync()
        {
            // This starts the asynchronous proxy call and returns without waiting, so the session
            // may still be live when this method returns and no failure is reported to the caller.
            _userService.logoutAsync();
        }

        /// <summary>
        /// Gets the user details for the currently logged in user
        /// </summary>
        /// <param name="loginSource"></param>
        /// <param name="loginSourceSpecified"></param>
        /// <returns> An object holding the currently logged in user's details </returns>
        public loginResponseTO GetUserDetails(
                                            loginSource loginSource, 
                                            bool loginSourceSpecified)
        {
            // When loginSourceSpecified is false the loginSource value is not meant to be sent, so
            // its default value does not reach the service by accident.
            return _userService.getUserDetails(loginSource, loginSourceSpecified);
            
        }

        /// <summary>
        /// Gets the user's current user key
        /// </summary>
        /// <returns></returns>
        public generalResponse GetUserKey()
        {
            // The key belongs to whichever user the shared cookie container is signed in as.
            return _userService.getUserKey();
        }

        /// <summary>
        /// Gets a user anonymous token
        /// </summary>
        /// <returns></returns>
        public string GetToken()
        {
            // The token string is returned as the service gives it, with no caching, so each call
            // is a new round trip.
            return _userService.getToken();
        }


        /// <summary>
        /// Reports the status of the device for the current user
        /// </summary>
        /// <param name="status">Gets or sets the status.</param>
        /// <param name="statusSpecified">if set to <c>true</c> [status specified].</param>
        /// <param name="tracksFound"> </param>
        /// <param name="tracksFoundSpecified"> </param>
        public void UpdateDeviceServiceStatus(deviceStatusType status,
            bool statusSpecified, int tracksFound = 0, bool tracksFoundSpecified = false)
        {
            // The defaults of zero and false mean a call without a track count leaves tracksFound
            // unspecified instead of reporting zero tracks.
            _userService.updateDeviceServiceStatus(status, statusSpecified, tracksFound, tracksFoundSpecified);
        }
    }
}
