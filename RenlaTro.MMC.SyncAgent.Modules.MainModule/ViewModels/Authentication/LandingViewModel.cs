/*
 * Provides the landing screen's three entry points. Sign in and sign up only raise Landed with the
 * matching action. The Facebook command runs an external authentication and exchanges its result
 * for an application account through the authentication service. On success it stores that account
 * as the current user and then raises Landed with GuestLogin. A manufacturer logo is chosen once,
 * at construction, from the configured referrer.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.DomainModel.Entities;
using RenlaTro.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.Resources;
using RenlaTro.UiModules.Interfaces;
using RenlaTro.UiModules.ViewModels.Authentication;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication
{
	[UsedImplicitly]
	public class LandingViewModel : ViewModelBase, IManufacturerSpecificLandingViewModel
	{
		#region Fields

		private readonly IAuthenticationService _authenticationService;
		private readonly IUserSettingsService _userSettingsService;
		private readonly IFacebookAuthViewModel _facebookAuthViewModel;
		private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;

		#endregion

		#region Events

		/// <summary>
		/// Raised with the action the user picked; for Facebook, only after a successful log-in and
		/// after the current user has been stored.
		/// </summary>
		public event EventHandler<LandingEventArgs> Landed;

		#endregion

		#region Constructors

		public LandingViewModel(IAuthenticationService authenticationService, IUserSettingsService userSettingsService, IFacebookAuthViewModel facebookAuthViewModel, IMmcFoundationConfigManager mmcFoundationConfigManager)
			: base(string.Empty)
		{
			_authenticationService = authenticationService;
			_userSettingsService = userSettingsService;
			_facebookAuthViewModel = facebookAuthViewModel;
			_mmcFoundationConfigManager = mmcFoundationConfigManager;
			SignInCommand = new CommandViewModel(GlobalResources.SignIn, new DelegateCommand(() => Landed.RaiseEvent(this, new LandingEventArgs { LandingAction = LandingAction.Login })));
			SignUpCommand = new CommandViewModel(GlobalResources.SignUp, new DelegateCommand(() => Landed.RaiseEvent(this, new LandingEventArgs { LandingAction = LandingAction.SignUp })));
			// Unlike the other two, the Facebook command carries a description and a fixed icon
			// loaded from the resources assembly through a pack URI.
			LoginFacebookCommand = new DescribedCommandViewModel(MmcResources.Login, new DelegateCommand(FacebookLogin), GlobalResources.LoginFacebookDescription, new BitmapImage(new Uri("pack://application:,,,/RenlaTro.Resources;component/Images/AppbarSocialFacebook_dark_76x76.png")));
			// Computed only here, so the referrer is read once and a later configuration change
			// does not alter the logo.
			HardwareManufacturerLogo = GetHardwareManufacturerLogo();
		}

		#endregion

		#region Properties

		public CommandViewModel SignInCommand { get; private set; }
		public CommandViewModel SignUpCommand { get; private set; }
		public CommandViewModel LoginFacebookCommand { get; private set; }
		public BitmapImage HardwareManufacturerLogo { get; private set; }
		/// <summary>
		/// Has no change notification; that is enough because the logo is only ever set in the
		/// constructor.
		/// </summary>
		public bool ShouldShowHardwareManufacturerLogo { get { return HardwareManufacturerLogo != null; } }

		#endregion

		#region Methods

		private BitmapImage GetHardwareManufacturerLogo()
		{
			// One known referrer value yields a bitmap from its resource path; any other value,
			// including null, falls to default and returns null, which hides the logo.
			switch (_mmcFoundationConfigManager.HardwareManufactureReferrer)
			{
				case "solvimex":
					return new BitmapImage(new Uri(MmcResourcePaths.SolvimexLogo));
				default:
					return null;
			}
		}

		private void FacebookLogin()
		{
			// Declared as null first so the lambda can refer to itself and unsubscribe. Without
			// the removal, each click would add another handler, and a single completion would run
			// every earlier one, logging in repeatedly.
			EventHandler<FacebookAuthCompletedEventArgs> onLoginCompleted = null;
			onLoginCompleted = (sender, e) =>
			{
				((IFacebookAuthViewModel)sender).LoginCompleted -= onLoginCompleted;

				// A cancelled or failed Facebook authentication ends here silently, without
				// raising Landed.
				if (!e.IsSuccessful)
					return;

				MmcFacebookUser facebookUser = new MmcFacebookUser
				{
					Email = e.Email,
					AccessToken = e.AccessToken
				};

				// The email and access token from Facebook are exchanged for an application
				// account; a failed response also ends without raising anything.
				var loginResponse = _authenticationService.LogIn(facebookUser);

				if (!loginResponse.IsSuccessful)
				{
					return;
				}

				// The current user is stored before Landed is raised, so handlers of
				// GuestLogin can read it.
				_userSettingsService.SetCurrentUser( loginResponse.User );
				Landed.RaiseEvent( this, new LandingEventArgs { LandingAction = LandingAction.GuestLogin } );
			};

			// Subscribing before Authenticate is called means a completion raised during the call
			// itself is not missed.
			_facebookAuthViewModel.LoginCompleted += onLoginCompleted;
			_facebookAuthViewModel.Authenticate();
		}

		#endregion
	}
}
