/*
 * A synchronization screen view model that announces when a synchronization run completes.
 */
using System;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISynchronizationViewModel : IViewModel
    {
        event EventHandler SynchronizationCompleted;
    }
}
