/*
 * Looks up stored users and, before returning one, loads its synchronization source, plus the
 * folder collection when that source is a custom-folders source.
 */
using System.Data.Entity;
using System.Linq;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
using RenlaTro.Repositories.Implementations;
using RenlaTro.Repositories.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Repositories.Implementations
{
    public class UsersRepository : Repository<MmcUser>, IUsersRepository
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="UsersRepository" /> class.
        /// </summary>
        /// <param name="context"> The context. </param>
        public UsersRepository(IDbContext context)
            : base(context)
        {
        }

        public MmcUser GetUserWithLastLoginDate()
        {
            // Descending LastLoginDate plus first row gives the most recent login; null when the
            // table is empty.
            var result = this.GetQuery().OrderByDescending(u => u.LastLoginDate).FirstOrDefault();
            LoadUserSyncSource(result);
            return result;
        }

        public MmcUser GetUserByEmail(string email)
        {
            // SingleOrDefault throws if more than one user has this email; null when none match.
            var result = this.GetQuery().SingleOrDefault(u => u.Email.Equals(email));
            LoadUserSyncSource(result);
            return result;
        }

        /// <summary>
        /// Loads the user's sync source.
        /// </summary>
        /// <param name="user">The user.</param>
        private void LoadUserSyncSource(MmcUser user)
        {
            if (user == null)
            {
                return;
            }

            // The query does not include the source, so it is fetched here with a separate load.
            Context.Entry(user).Reference(u => u.SynchronizationSource).Load();

            var customFoldersSource = user.SynchronizationSource as CustomFoldersSynchronizationSourceEntity;
            if (customFoldersSource != null)
            {
                // Only this subtype gets its folders loaded; other sources stop after the
                // reference.
                Context.Entry(customFoldersSource).Collection(s => s.SynchronizationFolders).Load();
            }
        }
    }
}
