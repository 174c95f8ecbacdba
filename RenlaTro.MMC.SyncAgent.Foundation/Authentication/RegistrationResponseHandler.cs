/*
 * Turns a registration web service response into a success flag and an error message from
 * GlobalResources, logging each failure. A null response and any non-success status both fail;
 * only the response text USER_ALREADY_TAKEN maps to UserAlreadyExists, while every other failure
 * maps to WebServiceError.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.WebServices.UserProxy;
using RenlaTro.Resources;

namespace RenlaTro.MMC.SyncAgent.Foundation.Authentication
{
  [UsedImplicitly]
  public class RegistrationResponseHandler : IRegistrationResponseHandler
  {
    private const string ServiceErrorMessage = "Registration web service returned responseStatus: \"{0}\", reason: \"{1}\"";
    public const string UserAlreadyTaken = "USER_ALREADY_TAKEN";
    private readonly ILogger _logger;

    public RegistrationResponseHandler(ILogger logger)
    {
      _logger = logger;
    }

    public AuthResponseHandlerResult Handle(registrationResponseTO registrationResponseTo)
    {
      if (registrationResponseTo == null)
      {
        _logger.LogError("Registration web service returned null.");
        return new AuthResponseHandlerResult() {IsSuccessful = false, ErrorMessage = GlobalResources.WebServiceError};
      }

      if (registrationResponseTo.responseStatus.Equals(generalResp.SUCCESS))
      {
        return new AuthResponseHandlerResult() { IsSuccessful = true };
      }

      // A null or empty text is set to empty so the Equals call below cannot be made on null; this
      // writes back into the response object passed in.
      if (string.IsNullOrEmpty(registrationResponseTo.responseText))
      {
        registrationResponseTo.responseText = string.Empty;
      }
      string errorMessage = registrationResponseTo.responseText.Equals(UserAlreadyTaken) ? GlobalResources.UserAlreadyExists : GlobalResources.WebServiceError;
      // Non-success statuses are logged as warnings with the status and text, whereas a null
      // response is logged as an error.
      _logger.LogWarning(string.Format(ServiceErrorMessage, registrationResponseTo.responseStatus, registrationResponseTo.responseText));
      return new AuthResponseHandlerResult() { IsSuccessful = false, ErrorMessage = errorMessage };
    }
  }
}
