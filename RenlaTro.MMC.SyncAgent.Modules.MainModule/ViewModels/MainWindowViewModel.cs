/*
 * Runs the agent's first-run and sign-in flow and owns the commands shown in the taskbar icon
 * menu. The constructor builds the commands and hands them to the taskbar icon view model. It then
 * either logs in the stored user and finishes setup, or shows the landing or login view. Each step
 * is a view model placed in CurrentViewModel; its handler subscribes to that view model's
 * completion event, detaches when the event fires and moves on: landing, login or sign-up, source
 * selection, synchronization, toolbar info, then setup done. Settings and About remember the
 * previous view and shell visibility and restore them when closed.
 */
using System;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.MMC.SyncAgent.Foundation;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Resources;
using RenlaTro.UiModules.Interfaces;
using RenlaTro.UiModules.ViewModels.Authentication;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon;
using RenlaTro.Common.WebSiteRedirector;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels
{
    [UsedImplicitly]
    public class MainWindowViewModel : ViewModelBase, IMainWindowViewModel
    {
        private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;

        /// <summary>
        /// The view model that was current before the last assignment to CurrentViewModel;
        /// OnSigningUpCanceled reads it to choose between going back to login or to landing.
        /// </summary>
        private IViewModel _beforeLastViewModel;
        private IViewModel _currentViewModel;

        private readonly IApplicationCloser _applicationCloser;
        private readonly IWebSiteRedirector _webSiteRedirector;
        private readonly IUserSettingsService _userSettingsService;
        private readonly IAuthenticationService _authenticationService;
        private readonly ISynchronizationService _synchronizationService;
        private readonly IReportingService _reportingService;
        private readonly IViewModelProvider _viewModelProvider;

        public IShell Shell { get; private set; }

        public IViewModel CurrentViewModel
        {
            get
            {
                return _currentViewModel;
            }
            set
            {
                // The old value is saved before the new one replaces it; assigning the same
                // instance twice in a row makes both fields point at it.
                _beforeLastViewModel = _currentViewModel;
                _currentViewModel = value;
                RaisePropertyChanged(() => CurrentViewModel);
            }
        }

        /// <summary>
        /// When raised from inside the constructor no outside handler can be attached yet, so
        /// subscribers only see later raises, such as after a login or at the end of first-run
        /// setup.
        /// </summary>
        public event EventHandler ApplicationSetUp;

        public CommandViewModel StartSynchronizationCommand { get; private set; }
        public CommandViewModel StopSynchronizationCommand { get; private set; }
        public CommandViewModel SettingsCommand { get; private set; }
        public CommandViewModel LogInCommand { get; private set; }
        public CommandViewModel LogOutCommand { get; private set; }
        public CommandViewModel AboutCommand { get; private set; }
        public CommandViewModel HelpCommand { get; private set; }
        public CommandViewModel GoToWebSiteCommand { get; private set; }
        public CommandViewModel ExitCommand { get; private set; }

        public MainWindowViewModel(
            IShell shell,
            IUserSettingsService userSettingsService,
            IAuthenticationService authenticationService,
            ISynchronizationService synchronizationService,
            IReportingService reportingService,
            IViewModelProvider viewModelProvider,
            IApplicationCloser applicationCloser,
            IWebSiteRedirector webSiteRedirector,
            IMmcFoundationConfigManager mmcFoundationConfigManager) : base(MmcResources.ApplicationName)
        {
            Shell = shell;
            _mmcFoundationConfigManager = mmcFoundationConfigManager;

            _applicationCloser = applicationCloser;
            _webSiteRedirector = webSiteRedirector; 
            _userSettingsService = userSettingsService;
            _authenticationService = authenticationService;
            _synchronizationService = synchronizationService;
            _reportingService = reportingService;
            _viewModelProvider = viewModelProvider;
            SetCommands();

            // Must follow SetCommands, since the command properties are null until then; the
            // taskbar menu receives the same command instances the window exposes.
            var taskbarIconViewModel = _viewModelProvider.GetViewModel<ITaskbarIconViewModel>();
            taskbarIconViewModel.SetCommandsCollection(new System.Collections.ObjectModel.ObservableCollection<TaskbarIconCommandViewModel>
            {
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.StartSynchronization, StartSynchronizationCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.StopSynchronization, StopSynchronizationCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.Settings, SettingsCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.Help, HelpCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.GoToWebSite, GoToWebSiteCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.About, AboutCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.LogIn, LogInCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.LogOut, LogOutCommand),
                new TaskbarIconCommandViewModel(TaskbarIconCommandName.Exit, ExitCommand)
            });

            //If neither login information, nor data source is not set up, a user has to be set up
            if (!IsSetUpUser())
            {
                // Reached when there is no stored user, setup was never completed, or the stored
                // login failed; the return below skips OnApplicationSetUp until a later step calls
                // it.
                if (_userSettingsService.ShouldShowLandingPage)
                {
                    ShowLandingView();
                }
                else
                {
                    ShowLogin();
                }
                return;
            }

            OnApplicationSetUp();
        }

        #region Login

        /// <summary>
        /// Final step of every path: hides the window, parks the About view model as current and
        /// hides the shell again whenever its view is shown. Each call attaches one more Shell.Hide
        /// handler to the About view model it gets.
        /// </summary>
        private void OnApplicationSetUp()
        {
            Shell.Hide();

            var aboutViewModel = _viewModelProvider.GetViewModel<IAboutViewModel>();
            CurrentViewModel = aboutViewModel;
            aboutViewModel.AboutViewShown += (sender, e) => Shell.Hide();

            // IsSetupCompleted is false here only when called from OnUserNotifiedAboutToolBar. The
            // constructor and OnLoginCompleted call this only when it is already true, and
            // OnSynchronizationSourceChanged has already started synchronization, so only the flag
            // is set. On later runs synchronization starts only if IsAppAutoSync is on.
            if (!_userSettingsService.IsSetupCompleted)
            {
                //Synchronization has already been started
                _userSettingsService.IsSetupCompleted = true;
            }
            else if (_userSettingsService.IsAppAutoSync)
            {
                _synchronizationService.StartSynchronization();
            }

            ApplicationSetUp.RaiseEvent(this);
        }

        /// <summary>
        /// Detaches itself before acting, so one ShowLandingView call leads to at most one handled
        /// landing.
        /// </summary>
        private void OnLanded(object sender, LandingEventArgs e)
        {
            ((ILandingViewModel)sender).Landed -= OnLanded;
            switch (e.LandingAction)
            {
                case LandingAction.Login:
                    //User already had an account, so we show him Login View
                    ShowLogin();
                    break;
                case LandingAction.SignUp:
                    //User is new in this application so we have to register him/her first
                    ShowSignUp();
                    break;
                // A guest skips the login view and goes straight to OnLoginCompleted, which still
                // reports a login.
                case LandingAction.GuestLogin:
                    OnLoginCompleted();
                    break;
                default:
                    // Any LandingAction value not handled above ends here with an exception.
                    throw new ArgumentOutOfRangeException("LandingAction");
            }
        }

        /// <summary>
        /// Sign-up goes directly to source selection without checking IsSetupCompleted, and clears
        /// ShouldShowLandingPage so later starts open the login view instead of landing.
        /// </summary>
        private void OnSignedUp(object sender, EventArgs e)
        {
            ((ISignUpViewModel)sender).SignedUp -= OnSignedUp;
            _userSettingsService.ShouldShowLandingPage = false;

            var synchronizationSourceSelectionViewModel = _viewModelProvider.GetViewModel<ISynchronizationSourceSelectionViewModel>();
            synchronizationSourceSelectionViewModel.SynchronizationSourceChanged += OnSynchronizationSourceChanged;
            CurrentViewModel = synchronizationSourceSelectionViewModel;
        }

        private void OnSigningUpCanceled(object sender, EventArgs e)
        {
            ((ISignUpViewModel) sender).SigningUpCanceled -= OnSigningUpCanceled;

            // ShowSignUp makes the view it replaced the before-last one. For example, landing then
            // sign-up then cancel returns to landing, and login then sign-up then cancel returns
            // to login.
            if (_beforeLastViewModel is ILoginViewModel)
                ShowLogin();
            else
                ShowLandingView();
        }

        /// <summary>
        /// Reached from the login view and from guest landing; a user who never finished setup
        /// continues with source selection, otherwise setup is done.
        /// </summary>
        private void OnLoginCompleted()
        {
            _reportingService.ReportUserLoggedIn();

            if (!_userSettingsService.IsSetupCompleted)
            {
                _userSettingsService.ShouldShowLandingPage = false;
                var synchronizationSourceSelectionViewModel = _viewModelProvider.GetViewModel<ISynchronizationSourceSelectionViewModel>();
                synchronizationSourceSelectionViewModel.SynchronizationSourceChanged += OnSynchronizationSourceChanged;
                CurrentViewModel = synchronizationSourceSelectionViewModel;
            }
            else
            {
                OnApplicationSetUp();
            }
        }

        /// <summary>
        /// The chosen source is applied only when it changed, but synchronization is started in
        /// both cases before the progress view is shown.
        /// </summary>
        private void OnSynchronizationSourceChanged(object sender, SynchronizationSourceChangedEventArgs e)
        {
            ((ISynchronizationSourceSelectionViewModel)sender).SynchronizationSourceChanged -= OnSynchronizationSourceChanged;
            if (e.IsChanged)
            {
                _synchronizationService.SetSynchronizationSource(e.SynchronizationSource);
            }

            _synchronizationService.StartSynchronization();

            var synchronizationViewModel = _viewModelProvider.GetViewModel<ISynchronizationViewModel>();
            synchronizationViewModel.SynchronizationCompleted += OnSynchronizationCompleted;
            CurrentViewModel = synchronizationViewModel;
        }

        /// <summary>
        /// After the first synchronization finishes, the user is shown the toolbar info view before
        /// setup is considered done.
        /// </summary>
        private void OnSynchronizationCompleted(object sender, EventArgs e)
        {
            ((ISynchronizationViewModel)sender).SynchronizationCompleted -= OnSynchronizationCompleted;

            var toolBarInfoViewModel = _viewModelProvider.GetViewModel<IToolBarInfoViewModel>();
            toolBarInfoViewModel.UserNotified += OnUserNotifiedAboutToolBar;
            CurrentViewModel = toolBarInfoViewModel;
        }

        /// <summary>
        /// OnApplicationSetUp runs before ReportUserSetUp, so IsSetupCompleted is already true when
        /// setup is reported.
        /// </summary>
        private void OnUserNotifiedAboutToolBar(object sender, EventArgs e)
        {
            ((IToolBarInfoViewModel)sender).UserNotified -= OnUserNotifiedAboutToolBar;
            OnApplicationSetUp();
            _reportingService.ReportUserSetUp();
        }

        /// <summary>
        /// True only when a user is stored, setup was completed, and logging in with that stored
        /// user succeeds. On success the returned user replaces the stored one so its token is
        /// kept. For example, a stored user whose login now fails returns false, and the
        /// constructor shows landing or login.
        /// </summary>
        private bool IsSetUpUser()
        {
            var user = _userSettingsService.CurrentUser;
            if (user == null || !_userSettingsService.IsSetupCompleted)
            {
                return false;
            }
            AuthServiceResponse authServiceResponse = _authenticationService.LogIn(user);
            var isSetUpUser = authServiceResponse.IsSuccessful;
            if (isSetUpUser)
            {
                _userSettingsService.SetCurrentUser(authServiceResponse.User); //Token has been received and it should be stored in the settings
            }
            return isSetUpUser;
        }

        #endregion

        #region Commands

        private void SetCommands()
        {
            StartSynchronizationCommand = new CommandViewModel(MmcResources.Synchronize, new DelegateCommand(() => _synchronizationService.StartSynchronization()));
            StopSynchronizationCommand = new CommandViewModel(MmcResources.StopSynchronization, new DelegateCommand(() => _synchronizationService.StopSynchronization()));
            SettingsCommand = new CommandViewModel(MmcResources.Settings, new DelegateCommand(ShowSettings));
            // Logging in only brings the window forward; whatever view is current, such as the
            // login view after a logout, handles the rest.
            LogInCommand = new CommandViewModel(MmcResources.Login, new DelegateCommand(ShowShell));
            LogOutCommand = new CommandViewModel(GlobalResources.LogOut, new DelegateCommand(LogOut));
            AboutCommand = new CommandViewModel(MmcResources.About, new DelegateCommand(ShowAbout));

            HelpCommand = new CommandViewModel(MmcResources.Help, new DelegateCommand(() => _webSiteRedirector.Redirect(_mmcFoundationConfigManager.WebHelpUrl, null)));
            // The host is read once here for the menu label, so a WebSiteUrl that Uri cannot parse
            // throws during construction; only the host part, without scheme or path, goes into
            // the GoTo text.
            var webSiteName = new Uri(_mmcFoundationConfigManager.WebSiteUrl).Host;
            // The address is built at click time so the current user key is used: WebSiteUrl, then
            // the fragment path /#/userKey/, then the key from the authentication service.
            GoToWebSiteCommand = new CommandViewModel(string.Format(GlobalResources.GoTo, webSiteName), new DelegateCommand(() => _webSiteRedirector.Redirect(
                    string.Format("{0}/#/userKey/{1}", _mmcFoundationConfigManager.WebSiteUrl, _authenticationService.GetUserKey()), null)));

            ExitCommand = new CommandViewModel(GlobalResources.Exit, new DelegateCommand(Exit));
        }

        /// <summary>
        /// A second Settings request while settings are current only brings the window forward.
        /// </summary>
        private void ShowSettings()
        {
            //To avoid showing two setting views
            if (CurrentViewModel is ISettingsViewModel)
            {
                ShowShell();
            }
            else
            {
                var settingsViewModel = _viewModelProvider.GetViewModel<ISettingsViewModel>();

                // Captured before switching so closing settings without a logout restores both the
                // previous view and whether the window was shown.
                var currentViewModel = CurrentViewModel;
                var currentVisibility = Shell.Visibility;

                EventHandler<SettingsChangedEventArgs> onSettingsChanged = null;
                onSettingsChanged = (sender, e) =>
                {
                    settingsViewModel.SettingsChanged -= onSettingsChanged;
                    // A change that requires logging out ends the session and shows login instead
                    // of restoring the previous view.
                    if (e.IsChanged && e.ShouldLogOut)
                    {
                        LogOut();
                    }
                    else
                    {
                        CurrentViewModel = currentViewModel;
                        Shell.Visibility = currentVisibility;
                    }
                };
                settingsViewModel.SettingsChanged += onSettingsChanged;
                // Lets the settings view replace itself with another view model through
                // CurrentViewModel.
                settingsViewModel.ViewModelChanged += (sender, e) => CurrentViewModel = e.ViewModel;
                CurrentViewModel = settingsViewModel;

                ShowShell();
            }
        }

        /// <summary>
        /// A second About request while About is current only brings the window forward.
        /// </summary>
        private void ShowAbout()
        {
            //To avoid showing two about views
            if (CurrentViewModel is IAboutViewModel)
            {
                ShowShell();
            }
            else
            {
                var aboutViewModel = _viewModelProvider.GetViewModel<IAboutViewModel>();

                var currentViewModel = CurrentViewModel;
                var currentVisibility = Shell.Visibility;

                EventHandler onAboutViewShown = null;
                // The handler detaches on its first run, so the previous view and visibility are
                // restored once, when the About view is shown.
                onAboutViewShown = (sender, e) =>
                {
                    aboutViewModel.AboutViewShown -= onAboutViewShown;
                    CurrentViewModel = currentViewModel;
                    Shell.Visibility = currentVisibility;
                };
                aboutViewModel.AboutViewShown += onAboutViewShown;
                
                CurrentViewModel = aboutViewModel;

                ShowShell();
            }
        }

        /// <summary>
        /// Synchronization is stopped and the session logged out before the stored password is
        /// forgotten. After the next login, OnLoginCompleted finds setup completed and goes
        /// straight to OnApplicationSetUp.
        /// </summary>
        private void LogOut()
        {
            StopLoginSession();
            _userSettingsService.ForgetPassword();
            ShowLogin();
        }

        private void ShowLogin()
        {
            var loginViewModel = _viewModelProvider.GetViewModel<ILoginViewModel>();
            EventHandler onLoginCompleted = null;
            // Detaches after one completion so a reused login view model does not repeat
            // OnLoginCompleted.
            onLoginCompleted = (sender, e) =>
            {
                ((ILoginViewModel)sender).LoginCompleted -= onLoginCompleted;
                OnLoginCompleted();
            };
            loginViewModel.LoginCompleted += onLoginCompleted;
            // Signing up from the login view makes login the before-last view, so canceling
            // sign-up returns here.
            loginViewModel.SignedUp += (sender, e) => ShowSignUp();
            CurrentViewModel = loginViewModel;
            ShowShell();
        }

        private void ShowSignUp()
        {
            var signUpViewModel = _viewModelProvider.GetViewModel<ISignUpViewModel>();
            signUpViewModel.SignedUp += OnSignedUp;
            signUpViewModel.SigningUpCanceled += OnSigningUpCanceled;
            CurrentViewModel = signUpViewModel;
            ShowShell();
        }

        private void ShowLandingView()
        {
            var landingViewModel = _viewModelProvider.GetViewModel<ILandingViewModel>();
            landingViewModel.Landed += OnLanded;
            CurrentViewModel = landingViewModel;
            ShowShell();
        }

        /// <summary>
        /// The session is stopped before the application is closed, so synchronization does not
        /// keep running during shutdown.
        /// </summary>
        private void Exit()
        {
            StopLoginSession();
            _applicationCloser.Close(false);
        }

        private void StopLoginSession()
        {
            _synchronizationService.StopSynchronization();
            _authenticationService.LogOut();
        }

        /// <summary>
        /// Show is called only when hidden, but Activate always runs so an already visible window
        /// is brought to the front.
        /// </summary>
        private void ShowShell()
        {
            if (!Shell.IsVisible)
                Shell.Show();
            Shell.Activate();
        }

        #endregion
    }
}
