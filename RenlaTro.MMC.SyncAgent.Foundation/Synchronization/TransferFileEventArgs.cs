/*
 * Event data that carries a track's artist and name as two strings.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
    public class TransferFileEventArgs : EventArgs
    {
        public string TrackArtist { get; set; }

        public string TrackName { get; set; }
    }
}
