using System;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.UserSettingsService;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>
    /// Holds the per-user settings of the agent. SynchronizationManager listens to
    /// AppAutoSyncChanged: a true value starts a pass and the hourly timer, and a false value stops
    /// only the timer. It also reads IsAppAutoSync again on each timer tick, so a change made
    /// without raising the event still takes effect at the next tick. LastSyncTimeStamp is kept as
    /// a long, the same type as IAccountMediaService.SyncTimeStamp. SetSynchronizationSource takes
    /// the stored entity form, while CurrentSynchronizationSource returns the live
    /// ISynchronizationSource.
    /// </summary>
    public interface IUserSettingsService
    {
        /// <summary>
        /// Gets the current MMC user.
        /// </summary>
        MmcUser CurrentUser { get; }

        /// <summary>
        /// Gets or sets whether mm-client must show landing page after the mm-client start up.
        /// </summary>
        bool ShouldShowLandingPage { get; set; }

        /// <summary>
        /// Gets or sets whether mm-client must start on a user machine start up.
        /// </summary>
        bool IsAppAutoStart { get; set; }

        /// <summary>
        /// Gets or sets whether mm-client must do synchronization between the mm-client media and the specific media.
        /// </summary>
        bool IsAppAutoSync { get; set; }

        /// <summary>
        /// Gets or sets whether mm-client's user has been setup.
        /// </summary>
        bool IsSetupCompleted { get; set; }

        /// <summary>
        /// Gets or sets whether mm-client must show notifications.
        /// </summary>
        bool ShouldShowNotifications { get; set; }

        /// <summary>
        /// Gets or sets the last synchronization time stamp.
        /// </summary>
        long LastSyncTimeStamp { get; set; }

        /// <summary>
        /// Gets the current synchronization source of the mm-client.
        /// </summary>
        ISynchronizationSource CurrentSynchronizationSource { get; }

        /// <summary>
        /// Occurs when mm-client's user setup has completed.
        /// </summary>
        event EventHandler SetupCompleted;

        /// <summary>
        /// Occurs when mm-client's current user has changed.
        /// </summary>
        event EventHandler CurrentUserChanged;

        /// <summary>
        /// Occurs when mm-client's APP AUTO SYNC options has changed.
        /// </summary>
        event EventHandler<AppAutoSyncChangedEventArgs> AppAutoSyncChanged;

        /// <summary>
        /// Sets new current mm-client user.
        /// </summary>
        /// <param name="mmcUser">The mm-client user</param>
        void SetCurrentUser(MmcUser mmcUser);

        /// <summary>
        /// Sets new current mm-client synchronization source.
        /// </summary>
        /// <param name="synchronizationSource">The synchronization source</param>
        void SetSynchronizationSource(SynchronizationSourceEntity synchronizationSource);

        /// <summary>
        /// Forgets user's password after the user has been logged out.
        /// </summary>
        void ForgetPassword();
    }
}
