/*
 * Builds the synchronization source view models once, at construction, and tracks which one is
 * current. Each default source from the service is wrapped through the factory. The starting
 * selection is the source whose type matches the service's current source, or the first available
 * source when the service has none. Each wrapped source reports back to this selector: a selection
 * moves the current flag across the list and raises SyncSourceChanged, and a validity change is
 * forwarded as ValidSyncSourceChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    [UsedImplicitly]
    public class SynchronizationSourceSelectorViewModel : ViewModelBase, ISynchronizationSourceSelectorViewModel
    {
        private readonly ISynchronizationService _synchronizationService;
        private readonly ISynchronizationSourceViewModelFactory _synchronizationSourceViewModelFactory;
        public ISynchronizationSourceViewModel CurrentSynchronizationSource { get; set; }
        public IEnumerable<ISynchronizationSourceViewModel> SynchronizationSources { get; set; }

        public event EventHandler SyncSourceChanged;
        public event EventHandler ValidSyncSourceChanged;

        public ISynchronizationSourceSummaryViewModel Summary
        {
            get { return CurrentSynchronizationSource.Summary; }
        }

        public SynchronizationSourceSelectorViewModel(ISynchronizationService synchronizationService, ISynchronizationSourceViewModelFactory synchronizationSourceViewModelFactory)
            : base(MmcResources.SynchronizationSourceSelectionViewModelHeader)
        {
            _synchronizationService = synchronizationService;
            _synchronizationSourceViewModelFactory = synchronizationSourceViewModelFactory;
            SynchronizationSources = GetSynchronizationSources();
        }

        private IEnumerable<ISynchronizationSourceViewModel> GetSynchronizationSources()
        {
            // Copied into a List so the factory runs once per source, and the same instances are
            // flagged, subscribed and later walked by OnCurrentChanged.
            var sourceViewModels = new List<ISynchronizationSourceViewModel>(_synchronizationService.GetDefaultSynchronizationSourceCollection().Select(_synchronizationSourceViewModelFactory.Create));
            // First throws when no source is available, and Single throws unless exactly one
            // wrapped source has the service's current type.
            CurrentSynchronizationSource = _synchronizationService.CurrentSynchronizationSource == null ? sourceViewModels.First( w => w.IsAvailable ) : sourceViewModels.Single(s => s.Type == _synchronizationService.CurrentSynchronizationSource.Type);
            CurrentSynchronizationSource.IsCurrent = true;
            foreach (var sourceViewModel in sourceViewModels)
            {
                // Handlers are attached only after IsCurrent is set above, so the initial
                // selection never reaches OnCurrentChanged.
                sourceViewModel.CurrentChanged += OnCurrentChanged;
                sourceViewModel.ValidChanged += delegate { ValidSyncSourceChanged.RaiseEvent(this); };
            }
            return sourceViewModels;
        }

        private void OnCurrentChanged(Object sender, IsCurrentEventArgs e)
        {
            // A source turning its flag off is ignored; only one becoming current triggers the
            // switch.
            if (e.IsCurrent)
            {
                foreach (var sourceViewModel in SynchronizationSources)
                {
                    // Compares each source with the raising instance through Equals, which clears
                    // the flag on every other source.
                    var isCurrent = sourceViewModel.Equals(sender);
                    sourceViewModel.IsCurrent = isCurrent;
                    if (isCurrent)
                    {
                        CurrentSynchronizationSource = sourceViewModel;
                        SyncSourceChanged.RaiseEvent(this);
                    }
                }
            }
        }
    }
}
