/*
 * Extends the shared sign-up screen with first name and surname fields and an asynchronous
 * registration call. Sign-up validates the base fields plus the two names, then sets the waiting
 * flag, which disables Back, and sends a user built from the current field values to the
 * registration service. The result is handled on the captured UI context. Success stores the
 * returned user and reports the sign-up, failure shows the error message, and the waiting flag is
 * cleared in both cases. The user object is cached and reused until any of its fields changes.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.WebSiteRedirector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Resources;
using RenlaTro.UiModules.ViewModels.Authentication;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication
{
	[UsedImplicitly]
	public class MmcSignUpViewModel : SignUpViewModel
	{
		#region Constants

		/// <summary>
		/// Keys into ValidationErrors for the two name fields, used both to set and to clear their
		/// messages.
		/// </summary>
		public const string FirstNameValidationFieldName = "FirstName";
		public const string SurnameValidationFieldName = "Surname";

		#endregion

		#region Fields

		private readonly IAuthenticationService _authenticationService;
		private readonly IUserSettingsService _userSettingsService;
		private MmcInternalUser _currentUser;
		private string _firstName;
		private string _surname;
		private bool _isWaitingForRegistrationServiceResponse;

		#endregion

		#region Constructors

		public MmcSignUpViewModel(IAuthenticationService authenticationService, IUserSettingsService userSettingsService, IWebSiteRedirector webSiteRedirector, IMmcFoundationConfigManager mmcFoundationConfigManager)
			: base(GlobalResources.SignUp)
		{
			_authenticationService = authenticationService;
			_userSettingsService = userSettingsService;
			SignUpCommand = new CommandViewModel(GlobalResources.SignUp, new Microsoft.Practices.Prism.Commands.DelegateCommand(SignUp));
			CancelCommand = new CommandViewModel(MmcResources.Back, new Microsoft.Practices.Prism.Commands.DelegateCommand(Back, CanBack));
			TermsAndConditionsCommand = new CommandViewModel(GlobalResources.AcceptTermsAndConditions_ClickablePart, new Microsoft.Practices.Prism.Commands.DelegateCommand(() => webSiteRedirector.Redirect(mmcFoundationConfigManager.TermsAndConditionsUrl)));
		}

		#endregion

		#region Properties

		protected override User CurrentUser { get { return GetCurrentUser(); } }

		public string FirstName
		{
			get { return _firstName; }
			set
			{
				_firstName = value;
				// Editing a name clears its error at once; the error returns only on the next
				// Validate.
				ClearValidationError(FirstNameValidationFieldName);
			}

		}

		public string Surname
		{
			get { return _surname; }
			set
			{
				_surname = value;
				ClearValidationError(SurnameValidationFieldName);
			}
		}

		public bool IsWaitingForRegistrationServiceResponse
		{
			get { return _isWaitingForRegistrationServiceResponse; }
			private set
			{
				_isWaitingForRegistrationServiceResponse = value;
				// Raising CanExecuteChanged makes bound buttons re-query their state, so Back
				// stays disabled while a request is pending.
				RaisePropertyChanged(() => IsWaitingForRegistrationServiceResponse);
				((Microsoft.Practices.Prism.Commands.DelegateCommand)SignUpCommand.Command).RaiseCanExecuteChanged();
				((Microsoft.Practices.Prism.Commands.DelegateCommand)CancelCommand.Command).RaiseCanExecuteChanged();
			}
		}
		#endregion

		#region Methods

		protected override void Validate()
		{
			base.Validate();

			// A name gets an error only when null or empty, so a name made only of spaces passes.
			if (string.IsNullOrEmpty(FirstName))
				ValidationErrors[FirstNameValidationFieldName] = GlobalResources.EmptyFirstNameError;
			else
				ValidationErrors.Remove(FirstNameValidationFieldName);

			if (string.IsNullOrEmpty(Surname))
				ValidationErrors[SurnameValidationFieldName] = GlobalResources.EmptySurnameError;
			else
				ValidationErrors.Remove(SurnameValidationFieldName);

			// Both names are notified even when unchanged, so bound views refresh the two fields
			// after their errors were set or removed.
			RaisePropertyChanged(() => FirstName);
			RaisePropertyChanged(() => Surname);
		}

		private void SignUp()
		{
			// Re-validates on every click and refuses while a request is in flight, so a second
			// click during registration cannot send another request.
			if (!CanSignUp())
				return;

			// Clears the error from any earlier attempt before the new one starts.
			AuthErrorMessage = string.Empty;
			IsWaitingForRegistrationServiceResponse = true;
			var mmcInternalUser = GetCurrentUser();
			var response = _authenticationService.RegisterAsync(mmcInternalUser);
			// FromCurrentSynchronizationContext captures the context of the calling thread (the UI
			// thread when run from the command), so the continuation can update bound properties.
			response.ContinueWith(
				result =>
				{
					// A failure of the registration task is shown as a service error; reading Result
					// would rethrow it inside this continuation.
					var authResponse = result.Exception != null
						? new AuthServiceResponse { IsSuccessful = false, ErrorMessage = GlobalResources.WebServiceError }
						: result.Result;

					if (authResponse.IsSuccessful)
					{
						_userSettingsService.SetCurrentUser( authResponse.User );
						OnSignedUp();
					}
					else
						ShowErrorMessage(authResponse.ErrorMessage);

					// Reset after either outcome, which re-enables Back.
					IsWaitingForRegistrationServiceResponse = false;
				}, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void Back()
		{
			OnSigningUpCanceled();
		}
		private bool CanSignUp()
		{
			Validate();
			return ValidationErrors.Count == 0 && !IsWaitingForRegistrationServiceResponse;
		}
		private bool CanBack()
		{
			return !IsWaitingForRegistrationServiceResponse;
		}

		private void ShowErrorMessage(string errorMessage)
		{
			AuthErrorMessage = errorMessage;
		}

		private MmcInternalUser GetCurrentUser()
		{
			// Rebuilt whenever any of the four values differs from the cached user. For example,
			// changing only Surname from "A" to "B" creates a new instance, while two calls with
			// no field changes return the same one. The password is carried as AuthorizationCode.
			if (_currentUser == null || _currentUser.FirstName != _firstName || _currentUser.Surname != _surname || _currentUser.Email != Email || _currentUser.AuthorizationCode != Password)
				_currentUser = new MmcInternalUser { FirstName = this._firstName, Surname = this._surname, Email = Email, AuthorizationCode = Password };

			return _currentUser;
		}

		#endregion
	}
}
