using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
    /// <summary>
    /// The class holds model media file that was added to account and
    /// information about the possibility of downloading this file.
    /// </summary>
    public class AccountMediaFileInfo
    {
        /// <summary>
        /// Media file that was added to account.
        /// </summary>
        public UserMediaFile AddedMediaFile { get; set; }

        /// <summary>
        /// The indicator that shows if this file can be downloaded.
        /// If it true then file can be downloaded.
        /// </summary>
        public bool IsDownloadable { get; set; }
    }
}
