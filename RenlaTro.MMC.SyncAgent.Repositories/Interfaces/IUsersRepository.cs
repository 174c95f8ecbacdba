using RenlaTro.Repositories;

namespace RenlaTro.MMC.SyncAgent.Repositories.Interfaces
{
    using RenlaTro.Repositories.Interfaces;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

    /// <summary>
    /// The interface of <see cref="UsersRepository"/>
    /// </summary>
    public interface IUsersRepository : IRepository<MmcUser>
    {
        /// <summary>
        /// Gets the user with the latest login date.
        /// </summary>
        /// <returns>The user that last logged in, or null if no user is in the database. </returns>
        MmcUser GetUserWithLastLoginDate();

        /// <summary>
        /// Gets the user by email.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <returns>The user with the specific email address, or null if non is found.</returns>
        MmcUser GetUserByEmail(string email);
    }
}
