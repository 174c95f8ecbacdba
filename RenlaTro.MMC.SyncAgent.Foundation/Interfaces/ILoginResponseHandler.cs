using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.WebServices.UserProxy;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents login response handler</summary>
    public interface ILoginResponseHandler
    {
        /// <summary>Handles login response</summary>
        /// <param name="loginResponseTo">The login response</param>
        /// <returns>The authentication response handler result</returns>
        AuthResponseHandlerResult Handle(loginResponseTO loginResponseTo);
    }
}
