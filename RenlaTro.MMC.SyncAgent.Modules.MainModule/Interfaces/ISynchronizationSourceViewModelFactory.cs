/*
 * Builds one UI view model around a foundation-level synchronization source for each Create call.
 */
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISynchronizationSourceViewModelFactory
    {
        ISynchronizationSourceViewModel Create(ISynchronizationSource synchronizationSource);
    }
}
