/*
 * Carries the new percentage when a progress value changes.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization
{
    public class ProgressBarEventArgs : EventArgs
    {
        public int PercentCompleted { get; set; }
    }
}
