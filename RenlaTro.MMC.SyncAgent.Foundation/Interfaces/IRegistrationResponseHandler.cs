using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.WebServices.UserProxy;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents registration response handler</summary>
    public interface IRegistrationResponseHandler
    {
        /// <summary>Handles registration response</summary>
        /// <param name="registrationResponseTO">The registration response</param>
        /// <returns>The authentication response handler result</returns>
        AuthResponseHandlerResult Handle(registrationResponseTO registrationResponseTO);
    }
}
