/*
 * Builds a working synchronization source from its stored entity description.
 */
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    public interface ISynchronizationSourceFactory
    {
        ISynchronizationSource Create(SynchronizationSourceEntity synchronizationSource);
    }
}
