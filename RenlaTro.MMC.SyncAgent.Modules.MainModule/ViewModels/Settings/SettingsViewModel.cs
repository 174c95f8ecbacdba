/*
 * Holds an editable copy of the user's auto-sync, auto-start and notification settings and the
 * chosen synchronization source, and writes them to the settings service only when Apply runs.
 * Each setting keeps the value read at construction, so CanApply enables Apply only while
 * something differs. The setters and the source-change handler call RaiseCanExecuteChanged so the
 * button state is re-evaluated. Changing the source hands the view to the source selection view
 * model through ViewModelChanged and waits for its SynchronizationSourceChanged event. Cancel, Log
 * out and Apply all end by raising SettingsChanged, whose flags tell the listener whether to keep
 * changes or log out.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
using RenlaTro.UiModules;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.Resources;
using RenlaTro.MMC.SyncAgent.Resources;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings
{
    [UsedImplicitly]
    public class SettingsViewModel : ViewModelBase, ISettingsViewModel
    {
        private readonly IUserSettingsService _userSettingsService;
        private readonly ISynchronizationService _synchronizationService;
        private readonly ISynchronizationSourceSelectionViewModel _synchronizationSourceSelectionViewModel;

        /// <summary>
        /// Set only by the selection view model's event; together with
        /// _currentSynchronizationSource it makes Apply switch the service to the new source.
        /// </summary>
        private bool _isSyncSourceChanged;
        private ISynchronizationSource _currentSynchronizationSource;
        private ISynchronizationSourceViewModel _currentSynchronizationSourceViewModel;

        /// <summary>
        /// The _initial fields are snapshots taken once in the constructor and never updated, so
        /// setting a box back to its first value disables Apply again.
        /// </summary>
        private readonly bool _initialIsAutoSync;
        private bool _isAutoSync;

        private readonly bool _initialIsAutoStart;
        private bool _isAutoStart;

        private readonly bool _initialShouldShowNotifications;
        private bool _shouldShowNotifications;

        public string SynchronizedTracksInfo { get; private set; }

        public bool IsAutoSync
        {
            get
            {
                return _isAutoSync;
            }
            set
            {
                _isAutoSync = value;

                // ApplyCommand is assigned last in the constructor; the check keeps a setter call
                // before then from failing on a null command.
                if (ApplyCommand != null)
                {
                    ((DelegateCommand)ApplyCommand.Command).RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsAutoStart
        {
            get
            {
                return _isAutoStart;
            }
            set
            {
                _isAutoStart = value;

                if (ApplyCommand != null)
                {
                    ((DelegateCommand)ApplyCommand.Command).RaiseCanExecuteChanged();
                }
            }
        }

        public bool ShouldShowNotifications
        {
            get
            {
                return _shouldShowNotifications;
            }
            set
            {
                _shouldShowNotifications = value;

                if (ApplyCommand != null)
                {
                    ((DelegateCommand)ApplyCommand.Command).RaiseCanExecuteChanged();
                }
            }
        }

        public string UserEmail { get; private set; }

        public ISynchronizationSourceViewModel CurrentSynchronizationSource
        {
            get
            {
                return _currentSynchronizationSourceViewModel;
            }
            private set
            {
                _currentSynchronizationSourceViewModel = value;

                // Raises PropertyChanged so the view swaps the displayed source; the three boolean
                // setters raise no PropertyChanged, only the command re-check.
                RaisePropertyChanged(() => CurrentSynchronizationSource);
            }
        }

        public CommandViewModel ChangeSourceCommand { get; private set; }
        public CommandViewModel LogOutCommand { get; private set; }
        public CommandViewModel CancelCommand { get; private set; }
        public CommandViewModel ApplyCommand { get; private set; }

        public event EventHandler<ViewModelChangedEventArgs> ViewModelChanged;
        public event EventHandler<SettingsChangedEventArgs> SettingsChanged;

        public SettingsViewModel(IUserSettingsService userSettingsService
                               , ISynchronizationService synchronizationService
                               , ISynchronizationSourceSelectionViewModel synchronizationSourceSelectionViewModel
                               , ISynchronizationSourceViewModelFactory synchronizationSourceViewModelFactory)
            : base(string.Empty)
        {
            _userSettingsService = userSettingsService;
            _synchronizationService = synchronizationService;
            _synchronizationSourceSelectionViewModel = synchronizationSourceSelectionViewModel;

            _isAutoSync = _initialIsAutoSync = _userSettingsService.IsAppAutoSync;
            _isAutoStart = _initialIsAutoStart = _userSettingsService.IsAppAutoStart;
            _shouldShowNotifications = _initialShouldShowNotifications = _userSettingsService.ShouldShowNotifications;

            UserEmail = _userSettingsService.CurrentUser.Email;

            var synchronizationSource = _userSettingsService.CurrentSynchronizationSource;

            CurrentSynchronizationSource = synchronizationSourceViewModelFactory.Create(synchronizationSource);

            // The first argument is the files already synchronized and the second is the total,
            // already plus pending. For example, 40 done and 10 pending give 40 and 50. The text
            // is computed once and does not follow later progress.
            SynchronizedTracksInfo = string.Format(MmcResources.TracksSynchronized, _synchronizationService.AlreadySynchronizedFilesAmount,
                _synchronizationService.AlreadySynchronizedFilesAmount + _synchronizationService.ShouldBeSynchronizedFilesAmount);

            ChangeSourceCommand = new CommandViewModel(GlobalResources.Change, new DelegateCommand(ChangeSource));

            LogOutCommand = new CommandViewModel(GlobalResources.LogOut, new DelegateCommand(() =>
            {
                SettingsChanged.RaiseEvent(this, new SettingsChangedEventArgs { IsChanged = true, ShouldLogOut = true });
            }));

            CancelCommand = new CommandViewModel(MmcResources.Cancel.ToUpperInvariant(), new DelegateCommand(() =>
            {
                // Writes nothing to the settings service; IsChanged false tells the listener the
                // edits are discarded.
                SettingsChanged.RaiseEvent(this, new SettingsChangedEventArgs {IsChanged = false});
            }));

           ApplyCommand = new CommandViewModel(MmcResources.Apply.ToUpperInvariant(), new DelegateCommand(PerformApply, CanApply));
        }

        private void ChangeSource()
        {
            // Declared as null first so the lambda can refer to itself and unsubscribe. Each
            // Change click therefore handles exactly one selection result.
            EventHandler<SynchronizationSourceChangedEventArgs> onSynchronizationSourceChanged = null;

            onSynchronizationSourceChanged = (sender, e) =>
            {
                _synchronizationSourceSelectionViewModel.SynchronizationSourceChanged -= onSynchronizationSourceChanged;

                // Switches the view back to this settings view model before the new source is
                // stored.
                ViewModelChanged.RaiseEvent(this, new ViewModelChangedEventArgs(this));

                // If e.IsChanged is false, any earlier pending source change is cleared, and Apply
                // then depends only on the three check boxes.
                _isSyncSourceChanged = e.IsChanged;
                _currentSynchronizationSource = e.SynchronizationSource;
                CurrentSynchronizationSource = e.SynchronizationSourceViewModel;

                ((DelegateCommand)ApplyCommand.Command).RaiseCanExecuteChanged();
            };

            // The subscription is made before the selection view is shown, so its result cannot be
            // raised before a handler is attached.
            _synchronizationSourceSelectionViewModel.SynchronizationSourceChanged += onSynchronizationSourceChanged;

            // Resets the selection view model's state before it is shown again.
            _synchronizationSourceSelectionViewModel.IsSourceSelected = false;

            ViewModelChanged.RaiseEvent(this, new ViewModelChangedEventArgs(_synchronizationSourceSelectionViewModel));
        }

        private void PerformApply()
        {
            // Only settings that differ from their snapshot are written to the service.
            if (_initialIsAutoSync != _isAutoSync)
            {
                _userSettingsService.IsAppAutoSync = _isAutoSync;
            }

            if (_initialIsAutoStart != _isAutoStart)
            {
                _userSettingsService.IsAppAutoStart = _isAutoStart;
            }

            if (_initialShouldShowNotifications != _shouldShowNotifications)
            {
                _userSettingsService.ShouldShowNotifications = _shouldShowNotifications;
            }

            if (_isSyncSourceChanged)
            {
                // The source is set before synchronization starts, so the restart runs against the
                // new source.
                _synchronizationService.SetSynchronizationSource(_currentSynchronizationSource);
                _synchronizationService.StartSynchronization();
            }

            // Raised after all writes, so the listener sees the stored values.
            SettingsChanged.RaiseEvent(this, new SettingsChangedEventArgs { IsChanged = true });
        }

        private bool CanApply()
        {
            // Apply is enabled when any of the three settings differs from its snapshot or a
            // source change is pending.
            return _initialIsAutoSync != _isAutoSync || _initialIsAutoStart != _isAutoStart ||
                _initialShouldShowNotifications != _shouldShowNotifications || _isSyncSourceChanged;
        }
    }
}
