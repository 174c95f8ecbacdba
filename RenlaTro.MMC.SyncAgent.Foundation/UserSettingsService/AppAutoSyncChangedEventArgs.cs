/*
 * Event data carrying a single boolean, IsAppAutoSync, for subscribers.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.UserSettingsService
{
    public class AppAutoSyncChangedEventArgs : EventArgs
    {
        public bool IsAppAutoSync { get; set; }
    }
}
