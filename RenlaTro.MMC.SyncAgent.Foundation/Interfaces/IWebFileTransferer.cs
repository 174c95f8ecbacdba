using System;
using System.Threading;
using RenlaTro.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents API for mm-client file trasferer</summary>
    public interface IWebFileTransferer
    {
        /// <summary>Raised on downloading of file process completed</summary>
        event EventHandler<FileTransferCompletedEventArgs> DownloadFileCompleted;

        /// <summary>Raised on downloading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        /// <summary>Raised on uploading of file process completed</summary>
        event EventHandler<FileTransferCompletedEventArgs> UploadFileCompleted;

        /// <summary>Raised on uploading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;

        /// <summary>Downloads a file</summary>
        /// <param name="mediaFile">The media file to be downloading</param>
        /// <param name="user">The media file owner</param>
        /// <param name="cancellationToken">The cancellation token source for file downloading process</param>
        /// <returns>Returns download result</returns>
        FileTransferResponse DownloadFile(UserMediaFile mediaFile, User user, CancellationToken cancellationToken);

        /// <summary>Uploads a file to the server</summary>
        /// <param name="mediaFile">The media file to be uploading</param>
        /// <param name="cancellationToken">The cancellation token source for file uploading process</param>
        /// <returns>Returns upload result</returns>
        FileTransferResponse UploadFile(MediaFile mediaFile, CancellationToken cancellationToken);
    }
}
