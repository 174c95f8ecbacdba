/*
 * A progress bar model that can run simulated progress between StartFake, which takes a
 * cancellation token, and StopFake, and exposes PercentCompletedChanged for percentage updates.
 */
using System;
using System.Threading;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization
{
    public interface IFakeProgressBarViewModel
    {
        bool IsFakeProgress { get; set; }

        int PercentCompleted { get; set; }

        event EventHandler<ProgressBarEventArgs> PercentCompletedChanged;

        void StartFake(CancellationToken cancellationToken);

        void StopFake();
    }
}
