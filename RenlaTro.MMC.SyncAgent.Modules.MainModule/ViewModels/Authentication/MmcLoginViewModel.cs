/*
 * Drives a WPF login screen that signs a user in with email and password or through a Facebook
 * flow. On success it stores the returned user in the settings service, and on failure it shows
 * the error text. The constructor prefills the email from a stored internal user and wires four
 * commands. Password login runs asynchronously with its result marshalled back to the calling
 * synchronization context, while a busy flag blocks repeat submissions. Facebook login attaches a
 * one-shot handler before starting authentication, then calls the authentication service
 * synchronously with the returned token.
 */
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows;
using Hardcodet.Wpf.TaskbarNotification;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.WebSiteRedirector;
using RenlaTro.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.UiModules.Interfaces;
using RenlaTro.UiModules.ViewModels.Authentication;
using RenlaTro.Wpf.Infrastructure;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using RenlaTro.Resources;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication
{
    public class MmcLoginViewModel : LoginViewModel
    {
        #region Properties

        /// <summary>
        /// Goes through GetCurrentUser, so base-class readers get an object matching the current
        /// Email and Password.
        /// </summary>
        protected override RenlaTro.DomainModel.Entities.User CurrentUser
        {
            get { return GetCurrentUser(); }
        }

        public bool IsWaitingForLoginServiceResponse
        {
            get { return _isWaitingForLoginServiceResponse; }
            // Raising CanExecuteChanged lets bound buttons disable while a request is pending and
            // re-enable afterwards; the cast holds because the constructor builds LoginCommand
            // around a DelegateCommand.
            set
            {
                _isWaitingForLoginServiceResponse = value;
                RaisePropertyChanged(() => IsWaitingForLoginServiceResponse);
                ((DelegateCommand)LoginCommand.Command).RaiseCanExecuteChanged();
            }
        }

        #endregion
        #region .CTOR

        public MmcLoginViewModel(
            IUserSettingsService userSettingsService, 
            IAuthenticationService authenticationService,
            IFacebookAuthViewModel facebookAuthViewModel,
            IWebSiteRedirector webSiteRedirector,
            IMmcFoundationConfigManager mmcFoundationConfigManager)
            : base(MmcResources.Login)
        {
            _userSettingsService = userSettingsService;
            _authenticationService = authenticationService;
            _facebookAuthViewModel = facebookAuthViewModel;

            // If the stored user is not an MmcInternalUser, the as-cast yields null and Email
            // keeps its default.
            var mmcCurrentUser = _userSettingsService.CurrentUser as MmcInternalUser;
            if (mmcCurrentUser != null)
            {
                Email = mmcCurrentUser.Email;
            }

            LoginCommand = new CommandViewModel(MmcResources.LoginCommandName.ToUpperInvariant(), new DelegateCommand(Login));

            LoginFacebookCommand = new DescribedCommandViewModel(
                MmcResources.LoginFacebookCommandName, new DelegateCommand(FacebookLogin), GlobalResources.LoginFacebookDescription,
                new BitmapImage(new Uri(MmcResourcePaths.AppbarSocialFacebookLight)));

            // The lambda captures the redirector and config manager, which are not kept as fields.
            ForgotPasswordCommand = new CommandViewModel(GlobalResources.ForgotPassword,
                new DelegateCommand(() => webSiteRedirector.Redirect(mmcFoundationConfigManager.ForgotPasswordUrl, null)));

            SignUpCommand = new CommandViewModel(GlobalResources.SignUp.ToUpperInvariant(), new DelegateCommand(OnSignedUp));
        }

        #endregion
        #region Private methods

        private void Login()
        {
            // CanLogin calls Validate, so validation errors are refreshed even when the request is
            // refused.
            if (!CanLogin())
            {
                return;
            }

            AuthErrorMessage = string.Empty;
            // Set before sending so a second press during the call is rejected by CanLogin.
            IsWaitingForLoginServiceResponse = true;
            var currentUser = GetCurrentUser();

            // The continuation is scheduled on the context captured here, so Login must run on the
            // UI thread for the property updates and SetUser to land there.
            _authenticationService.LogInAsync(currentUser)
                .ContinueWith(response =>
                {
                    // A faulted request is shown as a service error instead of throwing here.
                    AuthServiceResponse authResult = response.Exception != null
                        ? new AuthServiceResponse { IsSuccessful = false, ErrorMessage = GlobalResources.WebServiceError }
                        : response.Result;
                    if (authResult.IsSuccessful)
                    {
                        SetUser(authResult.User);
                    }
                    else
                    {
                        ShowErrorMessage(authResult.ErrorMessage);
                    }

                    // Cleared after either outcome so the login command becomes executable again.
                    IsWaitingForLoginServiceResponse = false;
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void FacebookLogin()
        {
            AuthErrorMessage = string.Empty;

            // Declared as null first so the lambda can refer to itself when unsubscribing.
            EventHandler<FacebookAuthCompletedEventArgs> onLoginCompleted = null;
            onLoginCompleted = (sender, e) =>
                {
                    ((IFacebookAuthViewModel)sender).LoginCompleted -= onLoginCompleted;

                    if (e.IsSuccessful)
                    {
                        var facebookUser = new MmcFacebookUser { Email = e.Email, AccessToken = e.AccessToken };
                        // This call blocks the thread that raised LoginCompleted until the service
                        // answers.
                        AuthServiceResponse authResponse = _authenticationService.LogIn(facebookUser);
                        if (authResponse.IsSuccessful)
                        {
                            SetUser(authResponse.User);
                        }
                        else
                        {
                            ShowErrorMessage(authResponse.ErrorMessage);
                        }
                    }
                    else
                    {
                        ShowErrorMessage(e.ErrorMessage);
                    }
                };

            // Attached before Authenticate so a completion raised synchronously is not missed.
            _facebookAuthViewModel.LoginCompleted += onLoginCompleted;
            _facebookAuthViewModel.Authenticate();
        }

        private bool CanLogin()
        {
            Validate();
            // Both must hold: no validation errors and no request in flight.
            return ValidationErrors.Count == 0 && !IsWaitingForLoginServiceResponse;
        }

        private void SetUser(MmcUser mmcUser)
        {
            // The user is stored before OnLoginCompleted runs, so anything reacting to completion
            // sees the new current user.
            _userSettingsService.SetCurrentUser(mmcUser);
            OnLoginCompleted();
        }

        private void ShowErrorMessage(string errorMessage)
        {
            AuthErrorMessage = errorMessage;
        }

        private MmcInternalUser GetCurrentUser()
        {
            // Example: with the email unchanged but a new Password, a fresh MmcInternalUser
            // replaces the cached one; when both match, the same instance is returned.
            if (_currentUser == null || _currentUser.Email != Email ||
                _currentUser.AuthorizationCode != Password)
            {
                _currentUser = new MmcInternalUser { Email = Email, AuthorizationCode = Password };
            }

            return _currentUser;
        }

        #endregion 
        #region Private fields

        private readonly IUserSettingsService _userSettingsService;
        private readonly IAuthenticationService _authenticationService;
        private readonly IFacebookAuthViewModel _facebookAuthViewModel;

        /// <summary>
        /// Cache for GetCurrentUser, holding Password as AuthorizationCode.
        /// </summary>
        private MmcInternalUser _currentUser;

        private bool _isWaitingForLoginServiceResponse;

        #endregion
    }
}
