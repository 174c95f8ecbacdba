using System;
using System.Threading;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents api for mm-client media synchronizer</summary>
    public interface IMediaSynchronizer
    {
        /// <summary>Raised on synchronization process started</summary>
        event EventHandler SynchronizationStarted;

        /// <summary>Raised on synchronization process of tranfer file process started</summary>
        event EventHandler<TransferFileEventArgs> SyncFileStarted;

        /// <summary>Raised on synchronization process of tranfer file process completed</summary>
        event EventHandler<TransferFileEventArgs> SyncFileCompleted;

        /// <summary>Raised on synchronization progress chnaged</summary>
        event EventHandler<SyncProgressEventArgs> SyncProgressChanged;

        /// <summary>Raised on uploading of file process started</summary>
        event EventHandler<TransferFileEventArgs> UploadFileStarted;

        /// <summary>Raised on file matched with the mm-client account media</summary>
        event EventHandler<TransferFileEventArgs> FileMatched;

        /// <summary>Raised on uploading of file process completed</summary>
        event EventHandler<TransferFileEventArgs> UploadFileCompleted;

        /// <summary>Raised on downloading of file process started</summary>
        event EventHandler<TransferFileEventArgs> DownloadFileStarted;

        /// <summary>Raised on downloading of file process completed</summary>
        event EventHandler<TransferFileEventArgs> DownloadFileCompleted;

        /// <summary>Raised on uploading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;

        /// <summary>Raised on downloading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        /// <summary>Raised on synchronization process of file process completed</summary>
        event EventHandler SynchronizationCompleted;

        /// <summary>Synchronize the current mm-client media with source media</summary>
        /// <param name="cancellationToken">The cancellation token for synchronization process</param>
        void Synchronize(CancellationToken cancellationToken);
    }
}
