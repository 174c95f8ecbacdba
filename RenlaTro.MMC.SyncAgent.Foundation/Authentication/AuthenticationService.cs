/*
 * Logs users in to the user web service, registers new internal users, logs out, and checks
 * session state. The public LogIn validates the user, then dispatches on runtime type to a private
 * overload per user kind. Each overload calls the service, passes the raw reply to
 * ILoginResponseHandler and, on success, copies profile fields onto the user. Service exceptions
 * are logged and turned into failed AuthServiceResponse values carrying the web-service error text
 * rather than rethrown. The device id is read once at construction and included in every login and
 * registration call.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FileUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.DomainModel.Validators;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.WebServices;
using RenlaTro.MMC.WebServices.UserProxy;
using RenlaTro.Resources;
using System;

using System.Threading.Tasks;

namespace RenlaTro.MMC.SyncAgent.Foundation.Authentication
{
	[UsedImplicitly]
	public class AuthenticationService : IAuthenticationService
	{
		/// <summary>
		/// Shared log text for exceptions from the login and user-key calls.
		/// </summary>
		private const string ServiceExceptionMessage = "Login web service threw an exception.";
		/// <summary>
		/// Status the service returns for an invalid session; IsUserLoggedIn treats only this
		/// status, or no reply, as logged out.
		/// </summary>
		private const string ServiceErrorSessionInvalid = "SESSION_INVALID";

		private readonly ILogger _logger;
		private readonly IUserService _userService;
		private readonly IMd5Cryptographer _md5Cryptographer;
		private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;
		private readonly ILoginResponseHandler _loginResponseHandler;
		private readonly IRegistrationResponseHandler _registrationResponseHandler;
		/// <summary>
		/// Taken once from IDeviceIdentifier in the constructor and reused for every call, so all
		/// requests from one instance carry the same device id.
		/// </summary>
		private readonly string _deviceId;

		public event EventHandler UserLoggedOut;

        /// <summary>
        /// Makes a service round trip on every read. A thrown exception leaves the reply null and
        /// yields false; any reply whose status is not SESSION_INVALID yields true, whatever else
        /// it reports.
        /// </summary>
        public bool IsUserLoggedIn
		{
			get
			{
				loginResponseTO userDetailsResponse = null;

				try
				{
					userDetailsResponse = _userService.GetUserDetails(loginSource.Desktop, false);
				}
				catch(Exception ex)
				{
					_logger.LogError("Login service threw an exception.", ex);
				}

				return (userDetailsResponse != null) && userDetailsResponse.responseStatus != ServiceErrorSessionInvalid;
			}
		}

		public AuthenticationService(IUserService userService,
								IMd5Cryptographer md5Cryptographer, IDeviceIdentifier deviceIdentifier,
								IMmcFoundationConfigManager mmcFoundationConfigManager,
								ILoginResponseHandler loginResponseHandler,
		                        IRegistrationResponseHandler registrationResponseHandler,
								ILogger logger)
		{
			_logger = logger;
			_userService = userService;
			_md5Cryptographer = md5Cryptographer;
			_mmcFoundationConfigManager = mmcFoundationConfigManager;
			_loginResponseHandler = loginResponseHandler;
			_registrationResponseHandler = registrationResponseHandler;
			_deviceId = deviceIdentifier.Identify();
		}

		public AuthServiceResponse LogIn(
			[NotNull] MmcUser user)
		{
            // ValidateUser throws ArgumentNullException for null, so a null user never reaches the
            // failed-response path below.
            if (!ValidateUser(user))
            {
                _logger.LogWarning("The user is invalid.");
                return new AuthServiceResponse
                           {
                               IsSuccessful = false,
							   ErrorMessage =  GlobalResources.AuthenticationError
                           };
            }

			AuthServiceResponse response;
			// The pattern variables carry the derived static type, so passing them binds to the
			// private overloads instead of recursing into this method.
			if (user is MmcInternalUser mmcInternalUser)
			{
				response = LogIn(mmcInternalUser);
			}
			else if (user is MmcFacebookUser mmcFacebookUser)
			{
				response = LogIn(mmcFacebookUser);
			}
			else
			{
				// Reached only for a valid user of some other MmcUser subtype; validation and its
				// log entry have already happened by then.
				throw new ArgumentOutOfRangeException(
					"user", "Argument should be of MmcFacebookUser or MmcInternalUser type.");
			}

			if (response.IsSuccessful)
			{
				_logger.Log("The user has been successfully logged in.");
			}
			else
			{
				_logger.LogWarning($"The user has not been logged in. Reason: {response.ErrorMessage}");
			}

			return response;
		}

		public Task<AuthServiceResponse> LogInAsync(MmcUser mmcUser)
		{
			// Runs the synchronous LogIn inside a task from Task.Factory.StartNew; exceptions it
			// throws, such as for a null user, surface through the returned task.
			return Task<AuthServiceResponse>.Factory.StartNew(()=> LogIn(mmcUser));
		}

		public Task<AuthServiceResponse> RegisterAsync(MmcInternalUser user)
		{
			// Registration and the follow-up login run on the same task, so the login starts only
			// after the registration reply has been handled.
			return Task<AuthServiceResponse>.Factory.StartNew(() =>
			{
				var response = Register(user);

				if(!response.IsSuccessful)
				{
					// A failed registration is returned as is and no login is attempted.
					return response;
				}

				// The argument's static type is MmcInternalUser, so this binds to the private
				// overload, which skips ValidateUser and the result logging of the public LogIn;
				// the two branches below supply that logging.
				var loginResult = LogIn(user);

				if (loginResult.IsSuccessful)
				{
					_logger.Log("The user has been successfully logged in.");
				}
				else
				{
					_logger.LogWarning($"The user has not been logged in. Reason: {loginResult.ErrorMessage}");
				}
				
				return loginResult;
			});
		}

		public void LogOut()
		{
			_logger.Log("Logging the user out...");
			_userService.LogoutAsync();
			_logger.Log("User has been logged out.");
			UserLoggedOut.RaiseEvent(this);
		}

		/// <summary>
		/// Returns the service's key text only when the reply status is generalResp.OK; an
		/// exception or any other status gives string.Empty, so callers cannot tell these failures
		/// apart.
		/// </summary>
		public string GetUserKey()
		{
			generalResponse response;

			try
			{
				response = _userService.GetUserKey();
			}
			catch(Exception ex)
			{
				_logger.LogError(ServiceExceptionMessage, ex);
				return string.Empty;
			}

			if (response.responseStatus != generalResp.OK)
			{
				return string.Empty;
			}

			return response.responseText;
		}

		#region Private

		private AuthServiceResponse LogIn(MmcFacebookUser user)
		{
			_logger.Log($"Logging facebook user {user.Email} in...");
			loginResponseTO loginResponse;
			try
			{
				// Only the access token and the device id carry data here; the other two arguments
				// are passed as an empty string and null.
				loginResponse = _userService.LoginDesktopThroughFacebook(
					user.AccessToken, string.Empty, null, _deviceId);
			}
			catch (Exception ex)
			{
                _logger.LogError(ServiceExceptionMessage, ex);
                
				return new AuthServiceResponse
				           {
					           IsSuccessful = false,
							   ErrorMessage = GlobalResources.WebServiceError
				           };
			}

			// The handler decides success and supplies the error message; the raw reply is read
			// below only when the handler reports success.
			var handlerResult = _loginResponseHandler.Handle(loginResponse);
			var isSuccessful = handlerResult.IsSuccessful;
			if (isSuccessful)
			{
                // Copies the profile returned by the service onto the caller's user object, which
                // is also returned in the response.
                user.FirstName = loginResponse.firstName;
                user.Surname = loginResponse.lastName;
                user.FingerprintHandle = loginResponse.gracenoteUser;
            }

		    return new AuthServiceResponse
		                     {
			                     IsSuccessful = isSuccessful,
			                     ErrorMessage = handlerResult.ErrorMessage,
			                     User = user
		                     };
		}

		private AuthServiceResponse LogIn(MmcInternalUser user)
		{
			_logger.Log($"Logging internal user {user.Email} in...");
			loginResponseTO loginResponse;
			try
			{
				var token = _userService.GetToken();
				var authentication = _md5Cryptographer.ComputeStringHash(user.Email + user.Password + _deviceId + token);
				// Exactly one password argument is set: a plain password goes in the first slot
				// and a hashed one in the second, chosen by IsHashedPassword.
				loginResponse = _userService.LoginDesktop(
	                user.Email,
	                user.IsHashedPassword ? null : user.Password,
	                user.IsHashedPassword ? user.Password : null,
	                _deviceId, authentication);
            }
			catch (Exception ex)
			{
				_logger.LogError(ServiceExceptionMessage, ex);
				return new AuthServiceResponse
				           {
					           IsSuccessful = false,
					           ErrorMessage = GlobalResources.WebServiceError
				           };
			}

			var handlerResult = _loginResponseHandler.Handle(loginResponse);
			var isSuccessful = handlerResult.IsSuccessful;
			if (isSuccessful)
			{
                user.FirstName = loginResponse.firstName;
                user.Surname = loginResponse.lastName;
                user.FingerprintHandle = loginResponse.gracenoteUser;
				// On success the stored password is swapped for the server's hashed form and
				// flagged, so the next login sends it in the hashed slot and also hashes it into
				// the authentication value.
				user.Password = loginResponse.hashedPassword;
				user.IsHashedPassword = true;
			}

			return new AuthServiceResponse
				   {
					   IsSuccessful = isSuccessful,
					   ErrorMessage = handlerResult.ErrorMessage,
					   User = user
				   };
		}

		/// <summary>
		/// Uses the same token-and-MD5 scheme as the internal login. The result carries no User;
		/// RegisterAsync logs in afterwards to obtain one.
		/// </summary>
		private AuthServiceResponse Register(MmcInternalUser mmcInternalUser)
		{
			_logger.Log($"Registring internal user {mmcInternalUser.Email}...");

			registrationResponseTO response;
			try
			{
				var token = _userService.GetToken();

				var authentication = _md5Cryptographer.ComputeStringHash(
					mmcInternalUser.Email + mmcInternalUser.Password + _deviceId + token);

				// The password is sent in both password parameters; a blank or whitespace Referrer
				// from configuration is sent as an empty string.
				response = _userService.Register(
					mmcInternalUser.FirstName, mmcInternalUser.Surname,
					mmcInternalUser.Email, mmcInternalUser.Password, mmcInternalUser.Password,
					authentication, null, !string.IsNullOrWhiteSpace(_mmcFoundationConfigManager.Referrer)? _mmcFoundationConfigManager.Referrer:string.Empty,
					null, null, null, _deviceId, null);
			}
			catch (Exception ex)
			{
				_logger.LogError("Registration web service threw an exception.", ex);
				return new AuthServiceResponse
				           {
					           IsSuccessful = false,
					           ErrorMessage = GlobalResources.WebServiceError
				           };
			}

			var registrationResponse = _registrationResponseHandler.Handle(response);
			var isSuccessful = registrationResponse.IsSuccessful;
			var result = new AuthServiceResponse
			             {
				             IsSuccessful = isSuccessful,
				             ErrorMessage = registrationResponse.ErrorMessage
			             };

			if (isSuccessful)
			{
				_logger.Log("The user has been successfully registered.");
			}
			else
			{
				_logger.LogWarning($"The user has not been registered. Reason: {result.ErrorMessage}");
			}

			return result;
		}

		/// <summary>
		/// Null is a caller error and throws; any other user is valid exactly when its own
		/// Validate() reports IsValid.
		/// </summary>
		private bool ValidateUser(MmcUser user)
        {
            if (user == null)
            {
                throw new ArgumentNullException(nameof(user));
            }

            _logger.Log($"Validating user {user.Email}...");
            return user.Validate().IsValid;
        }

		#endregion
	}
}
