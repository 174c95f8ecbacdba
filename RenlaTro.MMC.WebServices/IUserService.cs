/*
 * Contract for the user web service. It covers desktop sign-in by password or Facebook token,
 * registration, logout, user details and key, a token, and device status reports.
 */
using RenlaTro.MMC.WebServices.UserProxy;

namespace RenlaTro.MMC.WebServices
{
    /// <summary>
    /// The account's user service: sign-in, registration, session and device status.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// Both a plain and a hashed password are taken here, and loginResponseTO carries a
        /// hashedPassword back.
        /// </summary>
        loginResponseTO LoginDesktop(string userName, string password, string hashedPassword, string deviceId, string signature);

        loginResponseTO LoginDesktopThroughFacebook(string accessToken, string referrer, string inviteFriendKey, string deviceId);

        registrationResponseTO Register(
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
            string testCode);

        void LogoutAsync();

        loginResponseTO GetUserDetails(loginSource loginSource, bool loginSourceSpecified);

        generalResponse GetUserKey();

        string GetToken();

        /// <summary>
        /// tracksFound and its flag are optional and default to 0 and false, so callers may leave
        /// them out when reporting a status.
        /// </summary>
        void UpdateDeviceServiceStatus(deviceStatusType status, bool statusSpecified, int tracksFound = 0, bool tracksFoundSpecified = false);
    }
}
