/*
 * Uploads or downloads one file over HTTP with a chosen method, carrying the given cookies and
 * taking a cancellation token. Progress is reported through the two events.
 */
namespace RenlaTro.Common.FileWebTransferers
{
    using System;
    using System.Net;
    using System.Threading;

    public interface IFileWebTransferer
    {
        event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;
        event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        /// <summary>
        /// An upload returns a FileUploadResult, while a download returns a FileTransferResult.
        /// </summary>
        FileUploadResult UploadFile(string filePath, Uri uri, CookieContainer cookieContainer, string httpMethod, CancellationToken cancellationToken);

        FileTransferResult DownloadFile(string filePath, Uri uri, CookieContainer cookieContainer, string httpMethod, CancellationToken cancellationToken);
    }
}
