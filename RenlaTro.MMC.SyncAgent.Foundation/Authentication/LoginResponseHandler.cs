/*
 * Turns the login web service's reply into an AuthResponseHandlerResult: a success flag plus, on
 * failure, a user-facing message taken from resources. Handle first rejects a null reply. It then
 * switches on responseStatus and, for a plain failure, on reason. Each recognised failure is
 * logged as a warning before its result is built. Device-id messages are filled in with the
 * website url or the support email from the injected config manager.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.MMC.WebServices.UserProxy;
using RenlaTro.Resources;

namespace RenlaTro.MMC.SyncAgent.Foundation.Authentication
{
    [UsedImplicitly]
    public class LoginResponseHandler : ILoginResponseHandler
    {
        /// <summary>
        /// Log template with two placeholders, filled with responseStatus and then reason, e.g.
        /// FAILED and WRONG_USERNAME_OR_PASSWORD.
        /// </summary>
        private const string ServiceErrorMessage = @"Login web service returned responseStatus: ""{0}"", reason: ""{1}""";
        /// <summary>
        /// These codes are matched in Handle by exact, case-sensitive string comparison. The first
        /// three are responseStatus values; the last two are reason values checked only under
        /// FAILED.
        /// </summary>
        public const string ServiceErrorFalied = @"FAILED";
            private const string ServiceErrorInvalidDeviceId = @"INVALID_DEVICE_ID";
            private const string ServiceErrorDeviceIdNotFound = @"DEVICE_ID_NOT_FOUND";
                private const string ServiceErrorReasonUserDoesNotExist = @"USER_DOES_NOT_EXIST";
                private const string ServiceErrorReasonWrongUserNameOrPassword = @"WRONG_USERNAME_OR_PASSWORD";

        private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;
        private readonly ILogger _logger;

        public LoginResponseHandler(IMmcFoundationConfigManager mmcFoundationConfigManager, ILogger logger)
        {
            _mmcFoundationConfigManager = mmcFoundationConfigManager;
            _logger = logger;
        }

        public AuthResponseHandlerResult Handle(loginResponseTO loginResponseTo)
        {
            // A null reply gives the general web service error and never reaches the status
            // switch.
            if (loginResponseTo == null)
            {
                _logger.LogError(@"Login web service returned null.");
                return new AuthResponseHandlerResult
                {
                    IsSuccessful = false,
                    ErrorMessage = GlobalResources.WebServiceError
                };
            }

            // A null reason is replaced with an empty string in the reply object itself, so the
            // caller's object is changed too, and the warning shows an empty reason.
            if (string.IsNullOrEmpty(loginResponseTo.reason))
            {
                loginResponseTo.reason = string.Empty;
            }

            switch (loginResponseTo.responseStatus)
            {
                case ServiceErrorFalied:
                    _logger.LogWarning(string.Format(ServiceErrorMessage, loginResponseTo.responseStatus, loginResponseTo.reason));

                    // Example: status FAILED with reason USER_DOES_NOT_EXIST logs the warning and
                    // returns the user-does-not-exist message. An unknown or empty reason falls to
                    // the general web service error.
                    switch (loginResponseTo.reason)
                    {
                        case ServiceErrorReasonUserDoesNotExist:
                            return new AuthResponseHandlerResult
                            {
                                IsSuccessful = false,
                                ErrorMessage = MmcResources.UserDoesNotExist
                            };
                        case ServiceErrorReasonWrongUserNameOrPassword:
                            return new AuthResponseHandlerResult
                            {
                                IsSuccessful = false,
                                ErrorMessage = GlobalResources.AuthenticationError
                            };
                        default:
                            return new AuthResponseHandlerResult
                            {
                                IsSuccessful = false,
                                ErrorMessage = GlobalResources.WebServiceError
                            };
                    }
                // Both device-id statuses leave reason out of the result; only the log shows it.
                case ServiceErrorInvalidDeviceId:
                    _logger.LogWarning(string.Format(ServiceErrorMessage, loginResponseTo.responseStatus, loginResponseTo.reason));

                    return new AuthResponseHandlerResult
                    {
                        IsSuccessful = false,
                        ErrorMessage = string.Format(GlobalResources.InvalidDeviceIdErrorMessage, MmcResources.ApplicationName, _mmcFoundationConfigManager.WebSiteUrl)
                    };
                case ServiceErrorDeviceIdNotFound:
                    _logger.LogWarning(string.Format(ServiceErrorMessage, loginResponseTo.responseStatus, loginResponseTo.reason));

                    return new AuthResponseHandlerResult
                    {
                        IsSuccessful = false,
                        ErrorMessage = string.Format(GlobalResources.DeviceIdNotFoundServiceErrorMessage, _mmcFoundationConfigManager.SupportEmail)
                    };
            }

            // Any other responseStatus, including null or a value differing only in case, matches
            // no case and is treated as a successful login.
            return new AuthResponseHandlerResult
            {
                IsSuccessful = true
            };
        }
    }
}
