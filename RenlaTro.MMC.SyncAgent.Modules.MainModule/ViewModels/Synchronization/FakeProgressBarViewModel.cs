/*
 * Advances a percentage one point at a time with growing pauses, to show movement when no real
 * progress is reported. Each step goes through the PercentCompleted setter, which raises
 * PercentCompletedChanged. StartFake blocks its thread until it ends, so it belongs on a worker.
 * Either the token or StopFake ends it.
 */
using System;
using System.Threading;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization
{
    [UsedImplicitly]
    public class FakeProgressBarViewModel : IFakeProgressBarViewModel
    {
        private int _percentCompleted;
        private bool _shouldBeCanceled;

        public bool IsFakeProgress { get; set; }

        public int PercentCompleted
        {
            get
            {
                return _percentCompleted;
            }
            set
            {
                _percentCompleted = value;

                PercentCompletedChanged.RaiseEvent(this, new ProgressBarEventArgs {PercentCompleted = value});
            }
        }

        public event EventHandler<ProgressBarEventArgs> PercentCompletedChanged;

        public void StartFake(CancellationToken cancellationToken)
        {
            // Stops after 100 steps or on either cancellation; the token also ends a sleep at
            // once, StopFake only between sleeps.
            for (var i = 0; i < 100 && !cancellationToken.IsCancellationRequested && !_shouldBeCanceled; i++)
            {
                // The wait grows with i: step 0 runs at once, step 1 after 3 s, step 2 after 6 s
                // more, so the bar slows as it goes. WaitOne returns true when the token is
                // cancelled during the wait.
                if (cancellationToken.WaitHandle.WaitOne(i * 3000))
                {
                    break;
                }

                // Counts on from the current value, which is never reset here. Because
                // _shouldBeCanceled is also never cleared, a call after StopFake returns without
                // any step.
                PercentCompleted = PercentCompleted + 1;
            }
        }

        public void StopFake()
        {
            _shouldBeCanceled = true;
        }
    }
}
