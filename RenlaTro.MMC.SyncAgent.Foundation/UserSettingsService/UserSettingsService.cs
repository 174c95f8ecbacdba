/*
 * Keeps the current user, that user's app settings and synchronization source, persisting each
 * change through the unit of work. The current user is loaded lazily from the users repository and
 * cached; SetCurrentUser replaces it, saves, rebuilds the synchronization source and raises
 * CurrentUserChanged. The settings setters write to CurrentUser.AppSettingsSet, then call Update
 * and Save, and some raise events, so they need a current user to exist. Landing-page state lives
 * in configuration rather than in the user record.
 */
using System;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
using RenlaTro.Repositories.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Foundation.UserSettingsService
{
	[UsedImplicitly]
	public class UserSettingsService : IUserSettingsService
	{
		private readonly IMmcUnitOfWork _unitOfWork;
		private readonly IUsersRepository _usersRepository;
		private readonly IRepository<SynchronizationSourceEntity> _synchronizationSourcesRepository;
		private readonly ISynchronizationSourceFactory _synchronizationSourceFactory;
		private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;
		private readonly IAutoRunner _autoRunner;
		/// <summary>
		/// Set once a lookup found no user, so CurrentUser stops querying the repository; only
		/// SetCurrentUser adding a user clears it.
		/// </summary>
		private bool _isThereNoUsers;
		private MmcUser _currentUser;
		private ISynchronizationSource _currentSynchronizationSource;

		public event EventHandler SetupCompleted;
		public event EventHandler CurrentUserChanged;
		public event EventHandler<AppAutoSyncChangedEventArgs> AppAutoSyncChanged;

		public MmcUser CurrentUser
		{
			get
			{
				if (_currentUser == null && !_isThereNoUsers)
				{
					// Queries at most once while the outcome holds: after a hit _currentUser is
					// non-null, after a miss _isThereNoUsers is true.
					var user = _usersRepository.GetUserWithLastLoginDate();
					_isThereNoUsers = user == null;
					_currentUser = user;
				}

				return _currentUser;
			}
			private set { _currentUser = value;}
		}

		public bool ShouldShowLandingPage
		{
			get { return _mmcFoundationConfigManager.ShouldShowLandingPage;}
			set { _mmcFoundationConfigManager.ShouldShowLandingPage = value;}
		}

		public bool IsAppAutoStart
		{
			get { return CurrentUser != null && CurrentUser.AppSettingsSet.IsAppAutoStart; }
			set
			{
				// Auto run is configured before the flag is stored, for both true and false.
				_autoRunner.ConfigureAutoRun(value);
				CurrentUser.AppSettingsSet.IsAppAutoStart = value;
				_usersRepository.Update(CurrentUser);
				_unitOfWork.Save();
			}
		}

		public bool IsAppAutoSync
		{
			get { return CurrentUser != null && CurrentUser.AppSettingsSet.IsAppAutoSync; }
			set
			{
				CurrentUser.AppSettingsSet.IsAppAutoSync = value;
				_usersRepository.Update(CurrentUser);
				_unitOfWork.Save();

			    // Subscribers receive the new value only after it has been saved.
			    AppAutoSyncChanged.RaiseEvent(this, new AppAutoSyncChangedEventArgs
			                                        {
				                                        IsAppAutoSync = value
			                                        });
			}
		}

		public bool IsSetupCompleted
		{
			get { return CurrentUser != null && CurrentUser.AppSettingsSet.IsSetupCompleted; }
			set
			{
				CurrentUser.AppSettingsSet.IsSetupCompleted = value;
				_usersRepository.Update(CurrentUser);
				_unitOfWork.Save();
				// Raised on every set, including when the value is false.
				SetupCompleted.RaiseEvent(this);
			}
		}

		public bool ShouldShowNotifications
		{
			get { return CurrentUser != null && CurrentUser.AppSettingsSet.ShouldShowNotifications; }
			set
			{
				CurrentUser.AppSettingsSet.ShouldShowNotifications = value;
				_usersRepository.Update(CurrentUser);
				_unitOfWork.Save();
			}
		}

        public long LastSyncTimeStamp {
            get {
                // With no user the timestamp reads as 0; the setter has no such guard.
                if (CurrentUser == null)
                    return 0;

                return CurrentUser.AppSettingsSet.LastSyncTimeStamp;
            }
            set {
                CurrentUser.AppSettingsSet.LastSyncTimeStamp = value;
                _usersRepository.Update(CurrentUser);
                _unitOfWork.Save();
            }
		}

		public ISynchronizationSource CurrentSynchronizationSource
		{
			// A null result is stored as null, so each later read calls GetCurrentUserSyncSource
			// again until a source exists.
			get { return _currentSynchronizationSource ?? (_currentSynchronizationSource = GetCurrentUserSyncSource()); }
			private set { _currentSynchronizationSource = value; }
		}

		public UserSettingsService(IMmcUnitOfWork unitOfWork,
								ISynchronizationSourceFactory synchronizationSourceFactory,
								IMmcFoundationConfigManager mmcFoundationConfigManager,
			IAutoRunner autoRunner)
		{
			_unitOfWork = unitOfWork;
			_usersRepository = unitOfWork.UsersRepository;
			_synchronizationSourcesRepository = unitOfWork.GetRepository<SynchronizationSourceEntity>();
			_synchronizationSourceFactory = synchronizationSourceFactory;
			_mmcFoundationConfigManager = mmcFoundationConfigManager;
			_autoRunner = autoRunner;
		}

		public void SetCurrentUser(MmcUser user)
		{
			var userEntity = _usersRepository.GetUserByEmail(user.Email);
			// A user counts as new when none is current or the email is not stored; since
			// CurrentUser lazily loads a stored user, it is null only when the repository returned
			// none.
			var isUserNew = CurrentUser == null || userEntity == null;
			if (isUserNew)
			{
				// New users start with auto start, notifications and auto sync all on, and auto
				// run is enabled to match.
				user.AppSettingsSet.IsAppAutoStart = user.AppSettingsSet.ShouldShowNotifications = user.AppSettingsSet.IsAppAutoSync = true;
				_autoRunner.ConfigureAutoRun(true);
			}
			else
			{
				// For a known user the stored entity replaces the passed object; only
				// AuthorizationCode is carried over from the argument.
				userEntity.AuthorizationCode = user.AuthorizationCode;
				user = userEntity;
			}

			// Stamped after the new-or-existing choice so both paths save the login time.
			user.LastLoginDate = DateTime.Now;
			if (isUserNew)
			{
				_usersRepository.Add(user);
				_isThereNoUsers = false;
			}
			else
			{
				_usersRepository.Update(user);
			}

			_unitOfWork.Save();
			CurrentUser = user;
			// Rebuilt from the new user's stored source instead of keeping the previous user's.
			CurrentSynchronizationSource = GetCurrentUserSyncSource();
			CurrentUserChanged.RaiseEvent(this);
		}

		public void SetSynchronizationSource(SynchronizationSourceEntity newSyncSource)
		{
			var oldSyncSource = CurrentUser.SynchronizationSource;
			if (oldSyncSource == null)
			{
				_synchronizationSourcesRepository.Add(newSyncSource);
			}
			else if (oldSyncSource.Type != newSyncSource.Type)
			{
				// The old source is deleted only when switching to or from CustomFolders; other
				// type changes keep the old record and just repoint the user.
				if (oldSyncSource.Type == SynchronizationSourceType.CustomFolders ||
				    newSyncSource.Type == SynchronizationSourceType.CustomFolders)
				{
					_synchronizationSourcesRepository.Delete(oldSyncSource);
					// The delete is saved on its own before the user is repointed and saved again.
					_unitOfWork.Save();
				}
			}

			CurrentUser.SynchronizationSource = newSyncSource;
			_unitOfWork.Save();

			CurrentSynchronizationSource = GetCurrentUserSyncSource();
		}

		public void ForgetPassword()
		{
			if(CurrentUser == null)
			{
				return;
			}

			// Only the authorization code is cleared; with no current user the method returns
			// without saving.
			CurrentUser.AuthorizationCode = string.Empty;
			_usersRepository.Update(CurrentUser);
			_unitOfWork.Save();
		}

		private ISynchronizationSource GetCurrentUserSyncSource()
		{
			if (CurrentUser == null || CurrentUser.SynchronizationSource == null)
			{
				return null;
			}

			// The factory builds a new source object from the stored entity on every call.
			return _synchronizationSourceFactory.Create(CurrentUser.SynchronizationSource);
		}
	}
}
