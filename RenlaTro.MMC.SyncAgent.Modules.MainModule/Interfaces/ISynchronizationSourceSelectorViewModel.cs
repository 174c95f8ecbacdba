/*
 * Holds the available synchronization source view models, the current one and a summary. It raises
 * one event when the source changes and a separate one for ValidSyncSourceChanged, so listeners
 * can tell the two apart.
 */
using System;
using System.Collections.Generic;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISynchronizationSourceSelectorViewModel : IViewModel
    {
        ISynchronizationSourceViewModel CurrentSynchronizationSource { get; set; }
        
        IEnumerable<ISynchronizationSourceViewModel> SynchronizationSources { get; set; }

        ISynchronizationSourceSummaryViewModel Summary { get; }

        event EventHandler SyncSourceChanged;
        event EventHandler ValidSyncSourceChanged;
    }
}
