/*
 * Checks every hour for a newer deployed version and, when there is one and the user agrees,
 * installs it and restarts the program. The constructor sets the timer's interval and tick
 * handler, and Start begins the checks. Each tick stops the timer, asks the updater, and then
 * either updates and closes with a restart or starts the timer again. Subclasses supply only the
 * name shown to the user.
 */
namespace RenlaTro.Common.ApplicationUpdater
{
    using System;

    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.MessageBoxes;
    using RenlaTro.Common.ThreadUtilities;

    /// <summary>
    /// Looks for a newer deployed version now and then, and offers to install it and restart.
    /// </summary>
    public abstract class ApplicationUpdateService
    {
        /// <summary>
        /// {0} is filled with ApplicationName, which is also used as the message box caption.
        /// </summary>
        private const string UpdateQuestion = "A new version of {0} is available. Install it and restart now?";

        /// <summary>
        /// The constructor hands this to the timer in milliseconds: one hour gives 3,600,000.
        /// </summary>
        private static readonly TimeSpan CheckInterval = TimeSpan.FromHours(1);

        private readonly IApplicationUpdater _applicationUpdater;
        private readonly IApplicationCloser _applicationCloser;
        private readonly ITimer _timer;
        private readonly IMessageBoxManager _messageBoxManager;

        protected ApplicationUpdateService(
            IApplicationUpdater applicationUpdater,
            IApplicationCloser applicationCloser,
            ITimer timer,
            IMessageBoxManager messageBoxManager,
            ICommonConfigManager commonConfigManager)
        {
            _applicationUpdater = applicationUpdater;
            _applicationCloser = applicationCloser;
            _timer = timer;
            _messageBoxManager = messageBoxManager;

            _timer.Interval = CheckInterval.TotalMilliseconds;
            _timer.Elapsed += OnTimerElapsed;
        }

        protected abstract string ApplicationName { get; }

        public void Start()
        {
            _timer.Start();
        }

        private void OnTimerElapsed(object sender, EventArgs e)
        {
            // The timer rests while the user is asked, so one question is open at a time.
            _timer.Stop();

            // The user is asked only when the updater reports an update, because && stops at a
            // false first operand. A No answer falls through and starts the timer again.
            if (_applicationUpdater.IsUpdateAvailable()
                && _messageBoxManager.AskYesNo(string.Format(UpdateQuestion, ApplicationName), ApplicationName))
            {
                _applicationUpdater.Update();
                _applicationCloser.Close(true);
                // Returns without restarting the timer, since Close(true) closes the program and
                // starts it again.
                return;
            }

            _timer.Start();
        }
    }
}
