/*
 * Adds a users repository to the generic unit of work, built over the unit's own context.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
using RenlaTro.Repositories.Implementations;

namespace RenlaTro.MMC.SyncAgent.Repositories.Implementations
{
    [UsedImplicitly]
    public class MmcUnitOfWork<TContext> : UnitOfWork<TContext>, IMmcUnitOfWork
        where TContext : RenlaTro.Repositories.Interfaces.IDbContext, new()
    {
        private IUsersRepository _usersRepository;
        public IUsersRepository UsersRepository
        {
            // Built on first read; later reads reuse that instance.
            get { return _usersRepository ?? (_usersRepository = new UsersRepository(Context)); }
        }
    }
}
