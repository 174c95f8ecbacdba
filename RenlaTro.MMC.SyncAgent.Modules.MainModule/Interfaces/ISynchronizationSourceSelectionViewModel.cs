/*
 * A view model for choosing a synchronization source. Callers can only set IsSourceSelected, never
 * read it, and source changes come back through SynchronizationSourceChanged.
 */
using System;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISynchronizationSourceSelectionViewModel : IViewModel
    {
        bool IsSourceSelected { set; }

        event EventHandler<SynchronizationSourceChangedEventArgs> SynchronizationSourceChanged;
    }
}
