/*
 * Checks ApplicationUpdateService's timer-driven update check. After Start, each tick asks the
 * user only when the updater reports an update. A yes answer runs the update and closes with a
 * restart; in every other case the timer is left running. Hand-written fakes stand in for the
 * service's collaborators and record what it did: the caption it asked with, whether Update ran,
 * whether Close asked for a restart, and whether the timer is running.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Common
{
    using System;
    using RenlaTro.Common;
    using RenlaTro.Common.ApplicationUpdater;
    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.MessageBoxes;
    using RenlaTro.Common.ThreadUtilities;
    using Xunit;

    public class ApplicationUpdateServiceTests
    {
        /// <summary>
        /// The cases are: no update, so no question and the timer keeps running; an update answered
        /// no, so the user is asked but nothing is updated or restarted; an update answered yes, so
        /// the program is updated, restarted and the timer stopped.
        /// </summary>
        [Theory]
        [InlineData(false, false, false, false)]
        [InlineData(true, false, true, false)]
        [InlineData(true, true, true, true)]
        public void AsksOnlyWhenAnUpdateIsThereAndRestartsOnYes(bool updateAvailable, bool answer, bool asked, bool restarted)
        {
            var updater = new Updater { Available = updateAvailable };
            var timer = new Timer();
            var messageBox = new MessageBoxManager { Answer = answer };
            var closer = new Closer();
            new UpdateService(updater, closer, timer, messageBox).Start();

            timer.Tick();

            // A null caption means AskYesNo was never called, since only that method sets it.
            Assert.Equal(asked ? "Sync Agent" : null, messageBox.AskedCaption);
            Assert.Equal(restarted, updater.Updated);
            Assert.Equal(restarted, closer.Restarted);
            Assert.Equal(!restarted, timer.Running);
        }

        private class UpdateService : ApplicationUpdateService
        {
            public UpdateService(IApplicationUpdater updater, IApplicationCloser closer, ITimer timer, IMessageBoxManager messageBoxManager)
                : base(updater, closer, timer, messageBoxManager, null)
            {
            }

            /// <summary>
            /// The caption asserted above equals this name, so the service asks with
            /// ApplicationName as the caption.
            /// </summary>
            protected override string ApplicationName
            {
                get { return "Sync Agent"; }
            }
        }

        private class Updater : IApplicationUpdater
        {
            public bool Available { get; set; }
            public bool Updated { get; private set; }

            public bool IsUpdateAvailable()
            {
                return Available;
            }

            public void Update()
            {
                Updated = true;
            }
        }

        private class Timer : ITimer
        {
            public event EventHandler Elapsed;

            public bool Running { get; private set; }
            public double Interval { get; set; }

            public void Tick()
            {
                // Raises Elapsed with no null check, so the service's Start must have subscribed
                // before Tick is called, or this throws.
                Elapsed(this, EventArgs.Empty);
            }

            public void Start()
            {
                Running = true;
            }

            public void Stop()
            {
                Running = false;
            }
        }

        private class MessageBoxManager : IMessageBoxManager
        {
            public bool Answer { get; set; }
            public string AskedCaption { get; private set; }

            public bool AskYesNo(string message, string caption)
            {
                AskedCaption = caption;
                return Answer;
            }
        }

        private class Closer : IApplicationCloser
        {
            public bool Restarted { get; private set; }

            /// <summary>
            /// Keeps only the last restart flag passed, which is enough because each test ticks
            /// once.
            /// </summary>
            public void Close(bool restart)
            {
                Restarted = restart;
            }
        }
    }
}
