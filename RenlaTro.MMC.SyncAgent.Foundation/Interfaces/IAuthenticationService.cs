using System;
using System.Threading.Tasks;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Authentication;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents authentication service for mm-client</summary>
    public interface IAuthenticationService
    {
        /// <summary>Represents if mm-client's user is logged in</summary>
        bool IsUserLoggedIn { get; }

        /// <summary>Represents if mm-client's user has been logged out</summary>
        event EventHandler UserLoggedOut;

        /// <summary>Logs in the mm-client's user</summary>
        /// <param name="user">The mm-client user</param>
        /// <returns>The response which has come from the mm-web service</returns>
        AuthServiceResponse LogIn(MmcUser user);

        /// <summary>Logs in the mm-client's user</summary>
        /// <param name="user">The mm-client user</param>
        /// <returns>The response which has come from the mm-web service</returns>
        Task<AuthServiceResponse> LogInAsync(MmcUser user);

        /// <summary>Registers the mm-client's user</summary>
        /// <param name="user">The mm-client user</param>
        /// <returns>The response which has come from the mm-web service</returns>
        Task<AuthServiceResponse> RegisterAsync(MmcInternalUser user);

        /// <summary> Logs out the mm-client's user</summary>
        void LogOut();

        /// <summary>Gets the mm-client's user key</summary>
        /// <returns>The mm-client's user key</returns>
        string GetUserKey();
    }
}
