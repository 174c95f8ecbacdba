using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents the manager of the media synchronization</summary>
    public interface ISynchronizationManager
    {
        /// <summary>Gets if the media synchronization process is in progress</summary>
        bool IsSynchronizingNow { get; }

        /// <summary>Occurs when the media synchronization process has been stopped</summary>
        event EventHandler SynchronizationStopped;

        /// <summary>Starts the media synchronization process</summary>
        void Start();

        /// <summary>Stops the media synchronization process</summary>
        void Stop();
    }
}
