/*
 * Extends the shared unit-of-work contract with one property exposing the users repository.
 */
using RenlaTro.Repositories.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Repositories.Interfaces
{
    using RenlaTro.Repositories;

    public interface IMmcUnitOfWork : IUnitOfWork
    {
        IUsersRepository UsersRepository { get; }
    }
}
