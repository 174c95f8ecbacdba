/*
 * Keeps a tray icon's context menu and balloon text in step with login, setup and synchronization
 * events. Each event handler either records a notification message or calls UpdateCommands, which
 * picks a subset of the supplied command view models, gives them order numbers and republishes
 * them as Commands. UpdateCommands reads the full set from SetCommandsCollection, so that call
 * must come before any event reaches it. _isUserLoggedIn and _notificationMessage are shared by
 * all handlers, so the menu and balloon always reflect whichever event ran last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon
{
    [UsedImplicitly]
    public class TaskbarIconViewModel : ViewModelBase, ITaskbarIconViewModel
    {
        private readonly ISynchronizationService _synchronizationService;
        private readonly ITaskbarIconView _taskbarIconView;
        private readonly IApplicationDispatcher _applicationDispatcher;
        private readonly IUserSettingsService _userSettingsService;

        /// <summary>
        /// Full set of command view models passed to SetCommandsCollection; it stays null until
        /// then, and every state change reads it.
        /// </summary>
        private IEnumerable<ITaskbarIconCommandViewModel> _allCommands;
        private ObservableCollection<ITaskbarIconCommandViewModel> _commands;
        /// <summary>
        /// Set when an upload or download starts and cleared when a run starts, so the completion
        /// balloon appears only for runs that moved at least one file.
        /// </summary>
        private bool _wereFilesImported;
        private bool _isUserLoggedIn;
        /// <summary>
        /// Last message from a synchronization event; a balloon shows whatever value it holds when
        /// the balloon is displayed.
        /// </summary>
        private string _notificationMessage;

        /// <summary>
        /// Formats the done count and the total, where the total is done plus pending. For example,
        /// 3 done and 7 pending give the arguments 3 and 10.
        /// </summary>
        private string SyncInformationString
        {
            get
            {
                return string.Format(MmcResources.TracksSynchronized, _synchronizationService.AlreadySynchronizedFilesAmount,
                                     _synchronizationService.AlreadySynchronizedFilesAmount + _synchronizationService.ShouldBeSynchronizedFilesAmount);
            }
        }

        /// <summary>
        /// Assigning a new collection raises PropertyChanged, which lets the bound menu rebuild.
        /// </summary>
        public ObservableCollection<ITaskbarIconCommandViewModel> Commands
        {
            get { return _commands; }
            set
            {
                _commands = value;
                RaisePropertyChanged(() => Commands);
            }
        }

        public CommandViewModel LeftClickCommand { get; private set; }

        /// <summary>
        /// Returns null if the supplied commands contain no login entry.
        /// </summary>
        private System.Windows.Input.ICommand LoginCommand
        {
            get
            {
                var loginCommand = _allCommands.FirstOrDefault(w => w.Name.Equals(TaskbarIconCommandName.LogIn));

                return loginCommand == null ? null : loginCommand.Command;
            }
        }

        public TaskbarIconViewModel(IUserSettingsService userSettingsService, ISynchronizationService synchronizationService, IAuthenticationService authenticationService,
                                    ITaskbarIconView taskbarIconView, IApplicationDispatcher applicationDispatcher) : base(MmcResources.ApplicationName)
        {
            _synchronizationService = synchronizationService;
            _applicationDispatcher = applicationDispatcher;
            _userSettingsService = userSettingsService;

            // Once setup finishes, the menu shows the synchronizing state if a run is already
            // under way, and the logged-in state otherwise.
            _userSettingsService.SetupCompleted += (sender, e) =>
                                                    {
                                                        UpdateCommands(_synchronizationService.IsSynchronizingNow ? TaskbarIconCommandsStates.Synchronizing : TaskbarIconCommandsStates.UserLoggedIn);
                                                        _isUserLoggedIn = true;
                                                    };
            _userSettingsService.CurrentUserChanged += (sender, e) =>
                                                    {
                                                        // A user change counts as a login only when that
                                                        // user has completed setup; otherwise the menu falls
                                                        // back to the exit-only QuickStart state.
                                                        _isUserLoggedIn = _userSettingsService.IsSetupCompleted;
                                                        UpdateCommands(_userSettingsService.IsSetupCompleted ? TaskbarIconCommandsStates.UserLoggedIn : TaskbarIconCommandsStates.QuickStart);
                                                    };
            authenticationService.UserLoggedOut += (sender, e) =>
                                                        {
                                                            UpdateCommands(TaskbarIconCommandsStates.UserLoggedOut);
                                                            _isUserLoggedIn = false;
                                                        };

            _taskbarIconView = taskbarIconView;
            // Gives the view this instance as its context, which connects the icon to Commands and
            // LeftClickCommand.
            _taskbarIconView.TaskbarIconContext = this;

            _commands = new ObservableCollection<ITaskbarIconCommandViewModel>();
            _isUserLoggedIn = false;
            _wereFilesImported = false;

            LeftClickCommand = new CommandViewModel(MmcResources.ApplicationName,
                new DelegateCommand(() => 
                    {
                        // A logged-in user always gets the balloon with the latest message,
                        // because isForced overrides the notification setting. Anyone else runs
                        // the login command.
                        if (_isUserLoggedIn)
                        {
                            ShowNotification(true);
                        }
                        else
                        {
                            LoginCommand.Execute(null);
                        }
                    }));

            // Subscribes to the synchronization service only after the fields and LeftClickCommand
            // are set up.
            HandleSynchronizationEvent();
        }

        /// <summary>
        /// Stores the full command set and builds the first menu from the current login and sync
        /// state. Before login, the logged-out menu is shown.
        /// </summary>
        public void SetCommandsCollection(IEnumerable<ITaskbarIconCommandViewModel> commands)
        {
            _allCommands = commands;

            if (_isUserLoggedIn)
                UpdateCommands(_synchronizationService.IsSynchronizingNow ? TaskbarIconCommandsStates.Synchronizing : TaskbarIconCommandsStates.UserLoggedIn);
            else 
                UpdateCommands(TaskbarIconCommandsStates.UserLoggedOut);
        }

        private void UpdateCommands(TaskbarIconCommandsStates state)
        {
            // When the supplied set has no sync-info entry, a disabled placeholder with
            // OrderNumber 0 is created from the current counts. That placeholder is rebuilt on
            // every call, so its text is current at creation.
            var tracksSyncInformation = _allCommands.SingleOrDefault(w => w.Name.Equals(TaskbarIconCommandName.TracksSynchronizedInfo)) ??
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.TracksSynchronizedInfo, new CommandViewModel(SyncInformationString, new DelegateCommand(() => { }, () => false))){OrderNumber = 0};
            
            // Single throws InvalidOperationException if any of these named commands is missing or
            // appears more than once. Each of them must therefore appear exactly once in the
            // supplied set, even the commands the current state does not show.
            var startSynchronization = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.StartSynchronization));
            var settings = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.Settings));
            var about = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.About));
            var help = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.Help));
            var goToWebSite = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.GoToWebSite));
            var stopSynchronization = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.StopSynchronization));
            var exit = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.Exit));
            var logout = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.LogOut));
            var login = _allCommands.Single(w => w.Name.Equals(TaskbarIconCommandName.LogIn));

            switch (state)
            {
                case TaskbarIconCommandsStates.UserLoggedIn:
                    // The same instances are shared by every state, so each case rewrites the
                    // order numbers of the items it shows.
                    startSynchronization.OrderNumber = 1;
                    settings.OrderNumber = 2;
                    about.OrderNumber = 3;
                    help.OrderNumber = 4;
                    goToWebSite.OrderNumber = 5;
                    exit.OrderNumber = 6;
                    logout.OrderNumber = 7;
                    Commands = new ObservableCollection<ITaskbarIconCommandViewModel>
                               {
                                   tracksSyncInformation,
                                   startSynchronization,
                                   settings,
                                   about,
                                   help,
                                   goToWebSite,
                                   exit,
                                   logout
                               };
                    break;

                case TaskbarIconCommandsStates.UserLoggedOut:
                    login.OrderNumber = 1;
                    exit.OrderNumber = 2;
                    Commands = new ObservableCollection<ITaskbarIconCommandViewModel>
                               {
                                   login,
                                   exit
                               };
                    break;

                case TaskbarIconCommandsStates.Synchronizing:
                    stopSynchronization.OrderNumber = 1;
                    exit.OrderNumber = 2;
                    Commands = new ObservableCollection<ITaskbarIconCommandViewModel>
                               {
                                   stopSynchronization,
                                   exit
                               };
                    break;

                // QuickStart covers a user without completed setup: only exit is offered.
                case TaskbarIconCommandsStates.QuickStart:
                    exit.OrderNumber = 1;
                    Commands = new ObservableCollection<ITaskbarIconCommandViewModel>
                               {
                                   exit
                               };
                    break;

                default:
                    // Any enum value without a case is rejected instead of leaving the old menu in
                    // place.
                    throw new ArgumentOutOfRangeException("state");
            }

            // Sorts by OrderNumber and publishes again, so PropertyChanged fires a second time.
            // OrderBy is stable, so items with equal numbers keep their listed order.
            Commands = new ObservableCollection<ITaskbarIconCommandViewModel>(Commands.OrderBy(o => o.OrderNumber));
        }

        private void HandleSynchronizationEvent()
        {
            _synchronizationService.SynchronizationStarted += (sender, e) =>
                                                                {
                                                                    // Clears the file flag so that files from an earlier
                                                                    // run do not trigger this run's completion balloon.
                                                                    _wereFilesImported = false;
                                                                    _notificationMessage = MmcResources.StartSynchronization;
                                                                    // A run started before login or setup shows the
                                                                    // exit-only menu, not the stop command.
                                                                    UpdateCommands(_isUserLoggedIn ? TaskbarIconCommandsStates.Synchronizing : TaskbarIconCommandsStates.QuickStart);
                                                                };
            _synchronizationService.SynchronizationStopped += (sender, e) =>
                                                                    {
                                                                        // No balloon is shown on a stop; the paused text
                                                                        // waits for a later left click.
                                                                        _notificationMessage = MmcResources.SynchronizationPaused;
                                                                        // As on completion, only a logged-in user gets the
                                                                        // logged-in menu.
                                                                        UpdateCommands(_isUserLoggedIn ? TaskbarIconCommandsStates.UserLoggedIn : TaskbarIconCommandsStates.QuickStart);
                                                                        // Refreshes the sync-info text after the menu is
                                                                        // rebuilt, so it can find the item in the new
                                                                        // Commands.
                                                                        UpdateSyncInfo();
                                                                    };
            _synchronizationService.SynchronizationCompleted += (sender, e) =>
                                                                    {
                                                                        // The completion text replaces any per-file progress
                                                                        // message before the balloon can show it.
                                                                        _notificationMessage = RenlaTro.Resources.GlobalResources.SynchronizationCompleted;
                                                                        UpdateCommands(_isUserLoggedIn ? TaskbarIconCommandsStates.UserLoggedIn : TaskbarIconCommandsStates.QuickStart);
                                                                        if (_wereFilesImported)
                                                                        {
                                                                           // The balloon appears only if an upload or download
                                                                           // started during this run and the user's
                                                                           // notification setting allows it.
                                                                           ShowNotification();
                                                                        }
                                                                        UpdateSyncInfo();
                                                                    };
            
            _synchronizationService.UploadFileStarted += (sender, e) =>
                                                            {
                                                                // Marks the run as having moved files; the per-file
                                                                // message is kept for a later left click or balloon.
                                                                _wereFilesImported = true;
                                                                _notificationMessage = string.Format(RenlaTro.Resources.GlobalResources.UploadFileMessage, e.TrackName);
                                                            };
            _synchronizationService.DownloadFileStarted += (sender, e) =>
                                                                {
                                                                    _wereFilesImported = true;
                                                                    _notificationMessage = string.Format(RenlaTro.Resources.GlobalResources.DownloadFile, e.TrackName);
                                                                };
            // Progress events only replace the message text; they neither change the file flag nor
            // show a balloon.
            _synchronizationService.UploadFileProgressChanged += (sender, e) =>
                                                                    {
                                                                        _notificationMessage = string.Format(RenlaTro.Resources.GlobalResources.UploadFileProgress, e.FileName, e.ProgressPercentage);
                                                                    };
            _synchronizationService.DownloadFileProgressChanged += (sender, e) =>
                                                                    {
                                                                        _notificationMessage = string.Format(RenlaTro.Resources.GlobalResources.DownloadFileProgress, e.FileName, e.ProgressPercentage);
                                                                    };
        }

        /// <summary>
        /// The isForced flag lets a left click show the balloon even when the user has turned
        /// notifications off.
        /// </summary>
        private void ShowNotification(bool isForced = false)
        {
            if (_userSettingsService.ShouldShowNotifications || isForced)
                _applicationDispatcher.Invoke(() => _taskbarIconView.ShowBalloon(_notificationMessage));
        }

        private void UpdateSyncInfo()
        {
            // Only the logged-in menu contains the sync-info item. In the other states the lookup
            // returns null and nothing is updated.
            var syncInfoCommand = Commands.FirstOrDefault(f => f.Name.Equals(TaskbarIconCommandName.TracksSynchronizedInfo));
            if (syncInfoCommand != null)
            {
                // Setting DisplayName recomputes the done and total counts from the
                // synchronization service at this moment.
                syncInfoCommand.DisplayName = SyncInformationString;
            }
        }
    }
}
