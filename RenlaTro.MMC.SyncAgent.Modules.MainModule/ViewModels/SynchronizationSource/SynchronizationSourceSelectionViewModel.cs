/*
 * Runs a two-step choice of where music is synchronized from. The first step shows the selector
 * view model and the second shows its summary, with CurrentViewModel switched between them by
 * IsSourceSelected. Next moves from the selector to the summary. In the summary it turns the
 * chosen view model into an entity, builds a real source through the factory, compares it with a
 * snapshot of the service's source taken at construction, and raises SynchronizationSourceChanged.
 * Back always returns to the selector. Command availability is refreshed whenever the step or the
 * selector's validity changes.
 */
namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    #region Using directives

    using System;
    using System.Linq;
    using Microsoft.Practices.Prism.Commands;
    using RenlaTro.Common.Annotations;
    using RenlaTro.Common.Extensions;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon;
    using RenlaTro.Resources;
    using RenlaTro.MMC.SyncAgent.Resources;
    using RenlaTro.Wpf.Infrastructure;

    #endregion

    /// <summary>
    /// Registered without a lifetime manager, so each resolve yields a new instance that holds its
    /// own snapshot of the current source.
    /// </summary>
    [UsedImplicitly]
    public class SynchronizationSourceSelectionViewModel : ViewModelBase, ISynchronizationSourceSelectionViewModel
    {
        #region Private Fields

        private readonly ISynchronizationSourceFactory _synchronizationSourceFactory;
        /// <summary>
        /// Baseline for change detection, fixed at construction; null when the service had no
        /// source then.
        /// </summary>
        private readonly ISynchronizationSource _initialSynchronizationSource;
        private readonly ISynchronizationSourceSelectorViewModel _selector;
        /// <summary>
        /// false means the selector step, true means the summary step.
        /// </summary>
        private bool _isSourceSelected;
        private IViewModel _currentViewModel;

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads the selector on every access, so Next's CanExecute always checks the selection as
        /// it is now.
        /// </summary>
        private ISynchronizationSourceViewModel CurrentSyncSource { get { return _selector.CurrentSynchronizationSource; } }

        /// <summary>
        /// The setter has no equality check: assigning the same value still swaps the view,
        /// notifies and re-queries Back.
        /// </summary>
        public bool IsSourceSelected
        {
            get { return _isSourceSelected; }
            set
            {
                _isSourceSelected = value;

                if (_isSourceSelected)
                {
                    CurrentViewModel = _selector.Summary;
                }
                else
                {
                    CurrentViewModel = _selector;
                }

                // Back is enabled only in the summary step, so its CanExecute must be re-queried
                // after every step change.
                RaisePropertyChanged(() => IsSourceSelected);

                ((DelegateCommand)BackCommand.Command).RaiseCanExecuteChanged();
            }
        }

        public IViewModel CurrentViewModel
        {
            get { return _currentViewModel; }
            set
            {
                _currentViewModel = value;
                RaisePropertyChanged(() => CurrentViewModel);
            }
        }

        public CommandViewModel NextCommand { get; private set; }

        public CommandViewModel BackCommand { get; private set; }

        #endregion

        #region Events

        /// <summary>
        /// Raised only when Next is pressed in the summary step; opening or leaving the summary
        /// never raises it.
        /// </summary>
        public event EventHandler<SynchronizationSourceChangedEventArgs> SynchronizationSourceChanged;

        #endregion

        #region Constructor/Initialization

        public SynchronizationSourceSelectionViewModel(ISynchronizationService synchronizationService, ISynchronizationSourceFactory synchronizationSourceFactory, ISynchronizationSourceSelectorViewModel selector)
            : base("")
        {
            _synchronizationSourceFactory = synchronizationSourceFactory;
            var initialSynchronizationSource = synchronizationService.CurrentSynchronizationSource;
            // The snapshot holds the result of Clone, not the service's object itself; the "as"
            // cast yields null if Clone returns some other type.
            _initialSynchronizationSource = initialSynchronizationSource != null ? initialSynchronizationSource.Clone() as ISynchronizationSource : initialSynchronizationSource;
            // Uses the field, not the property, because the setter dereferences BackCommand, which
            // does not exist yet.
            _isSourceSelected = false;
            // The selector is both stored and shown first, so the view opens on the selection
            // step.
            CurrentViewModel = _selector = selector;

            InitializeCommands();

            // Next's CanExecute depends on the selector's validity, so WPF must re-query it
            // whenever validity changes.
            _selector.ValidSyncSourceChanged += (sender, e) =>
                {
                    ((DelegateCommand)NextCommand.Command).RaiseCanExecuteChanged();
                };
        }

        private void InitializeCommands()
        {
            // Next serves both steps: on the selector it only advances to the summary, on the
            // summary it commits the choice. It is enabled only while the current source reports
            // IsValid.
            NextCommand = new CommandViewModel(GlobalResources.Next.ToUpperInvariant(),
                new DelegateCommand(
                    () =>
                        {
                            if (IsSourceSelected)
                            {
                                SetSynchronizationSource(_selector.CurrentSynchronizationSource);
                            }
                            else
                            {
                                IsSourceSelected = true;
                            }
                        },
                    () => CurrentSyncSource.IsValid));

            // Back only returns to the selector and never raises an event, so the stored baseline
            // and the service stay untouched.
            BackCommand = new CommandViewModel(MmcResources.Back.ToUpperInvariant(),
                new DelegateCommand(
                    () =>
                        {
                            IsSourceSelected = false;
                        },
                    () => IsSourceSelected));
        }

        #endregion



        #region Private Methods

        private void SetSynchronizationSource(ISynchronizationSourceViewModel synchronizationSourceViewModel)
        {
            var synchronizationSource = _synchronizationSourceFactory.Create(GetSynchronizationSourceEntityFrom(synchronizationSourceViewModel));

            // A null baseline counts as changed. Otherwise the result depends on IsEqual; for
            // example, picking the same type and download folder as before gives IsChanged false
            // only if IsEqual reports them equal.
            var isChanged = _initialSynchronizationSource == null || !_initialSynchronizationSource.IsEqual(synchronizationSource);

            SynchronizationSourceChanged.RaiseEvent(this,
                                                    new SynchronizationSourceChangedEventArgs()
                                                        {
                                                            IsChanged = isChanged,
                                                            SynchronizationSource = synchronizationSource,
                                                            SynchronizationSourceViewModel =  synchronizationSourceViewModel,
                                                        });
        }

        /// <summary>
        /// Converts the view model into a plain entity that the factory can build a source from.
        /// </summary>
        private static SynchronizationSourceEntity GetSynchronizationSourceEntityFrom(ISynchronizationSourceViewModel synchronizationSourceViewModel)
        {
            switch (synchronizationSourceViewModel.Type)
            {
                // These three types carry only their type and download folder, so they share the
                // base entity.
                case SynchronizationSourceType.Itunes:
                case SynchronizationSourceType.Wmp:
                case SynchronizationSourceType.MyMusicFolder:
                    return new SynchronizationSourceEntity()
                        {
                            Type = synchronizationSourceViewModel.Type,
                            DownloadFolderPath = synchronizationSourceViewModel.DownloadFolderPath,
                        };
                // The cast requires this exact view model class; any other class with this Type
                // throws InvalidCastException. Each composite folder contributes only its Path,
                // and ToList fixes the list at this moment.
                case SynchronizationSourceType.CustomFolders:
                    return
                        new CustomFoldersSynchronizationSourceEntity()
                            {
                                Type = synchronizationSourceViewModel.Type,
                                DownloadFolderPath = synchronizationSourceViewModel.DownloadFolderPath,
                                SynchronizationFolders =
                                    ((CustomFoldersSynchronizationSourceViewModel) synchronizationSourceViewModel).CompositeMediaFolders
                                    .Select(cmf => new SynchronizationFolder() {Path = cmf.Path})
                                    .ToList(),
                            };
                // Any new enum value must be added above, or committing it throws here.
                default:
                    throw new ArgumentOutOfRangeException("synchronizationSourceViewModel.Type");
            }
        }

        #endregion
    }
}
