/*
 * Event data with a single read-only flag, set in the constructor, telling whether something is
 * current.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class IsCurrentEventArgs : EventArgs
    {
        public readonly bool IsCurrent;

        public IsCurrentEventArgs(bool isCurrent)
        {
            IsCurrent = isCurrent;
        }
    }
}
