using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
    /// <summary>
    /// Progress data for a synchronization run. The two counts are set separately and
    /// FilesToSyncAmount is always their sum.
    /// </summary>
    public class SyncProgressEventArgs : EventArgs
    {
        /// <summary>
        /// The amount of account files which should be download to the local folder. 
        /// </summary>
        public int AccountFilesToSyncAmount { get; set; }

        /// <summary>
        /// The amount of local files which should be added to the account. 
        /// </summary>
        public int LocalFilesToSyncAmount { get; set; }

        /// <summary>
        /// The total amount of files which should be synchronized.
        /// </summary>
        public int FilesToSyncAmount
        {
            // Computed on every read, so it stays consistent with the two counts.
            get { return AccountFilesToSyncAmount + LocalFilesToSyncAmount; }
        }

        /// <summary>
        /// Indicates the number of file in the synchronization queue 
        /// which wasn't successfully synchronized for some reasons.
        /// </summary>
        public int NotSyncedFiles { get; set; }
    }
}
