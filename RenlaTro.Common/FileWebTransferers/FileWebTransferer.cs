/*
 * Uploads or downloads a single file through WebClient's asynchronous API while blocking the
 * calling thread until the transfer ends, then returns a FileTransferResult or FileUploadResult.
 * Each call creates its own client with the given cookie container and attaches two handlers. The
 * progress handler forwards changed percentages through the public events and cancels the client
 * once the token is set. The completion handler detaches both handlers, stores the result and
 * signals a wait handle that the calling thread is blocked on. A download also ends with a
 * timed-out result when its progress stalls.
 */
namespace RenlaTro.Common.FileWebTransferers
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Threading;

    using RenlaTro.Common.Annotations;

    using RenlaTro.Common.Extensions;

    [UsedImplicitly]
    public class FileWebTransferer : IFileWebTransferer
    {
        /// <summary>
        /// Ten minutes in milliseconds (600,000): the longest a download waits for any one round of
        /// progress.
        /// </summary>
        private const int DownloadTimeOut = 10 * 60 * 1000;

        #region Members

        /// <summary>
        /// Raised with the file path and percentage, and only when the percentage differs from the
        /// one last reported for that transfer.
        /// </summary>
        public event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;
        public event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        #endregion

        #region FileWebTransferer Members

        /// <summary>
        /// Blocks with no timeout of its own until the completion handler runs; the token is
        /// checked only when a progress report arrives.
        /// </summary>
        public FileUploadResult UploadFile(string filePath, Uri uri, CookieContainer cookieContainer, string httpMethod, CancellationToken cancellationToken)
        {
            using (var webClient = new ExtendedWebClient(cookieContainer))
            {
                FileUploadResult fileUploadResult = null;
                var progressPercentage = 0;
                // Signalled once by the completion handler, which lets the WaitOne call below
                // return to the caller.
                var onUploadFinished = new AutoResetEvent(false);

                // Both handlers start as null so that each lambda can refer to the other when it
                // detaches them.
                UploadFileCompletedEventHandler onUploadFileCompleted = null;
                UploadProgressChangedEventHandler onUploadProgressChanged = null;
                onUploadFileCompleted = (sender, e) =>
                {
                    // Detaching first stops any later callback from touching this call's locals
                    // after the result has been taken.
                    webClient.UploadFileCompleted -= onUploadFileCompleted;
                    webClient.UploadProgressChanged -= onUploadProgressChanged;

                    fileUploadResult = GetFileUploadResult(webClient, e);

                    onUploadFinished.Set();
                };

                onUploadProgressChanged = (sender, e) =>
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        webClient.CancelAsync();
                    }

                    // Example: 512 of 2048 bytes sent gives (512 * 100) / 2048 = 25; multiplying
                    // before dividing keeps integer division from truncating small fractions to
                    // zero.
                    var percent = (int)((e.BytesSent * 100) / e.TotalBytesToSend);
                    if (progressPercentage != percent)
                    {
                        progressPercentage = percent;
                        UploadFileProgressChanged.RaiseEvent(this, new FileTransferProgressChangedEventArgs { FilePath = filePath, ProgressPercentage = progressPercentage });
                    }
                };

                webClient.UploadFileCompleted += onUploadFileCompleted;
                webClient.UploadProgressChanged += onUploadProgressChanged;

                webClient.UploadFileAsync(uri, httpMethod, filePath);

                onUploadFinished.WaitOne();
                onUploadFinished.Dispose();

                return fileUploadResult;
            }
        }

        public FileTransferResult DownloadFile(string filePath, Uri uri, CookieContainer cookieContainer, string httpMethod, CancellationToken cancellationToken)
        {
            using (var webClient = new ExtendedWebClient(cookieContainer))
            {
                FileTransferResult fileTransferResult = null;
                var progressPercentage = 0;
                // Set by the completion handler so that the waiting loop below can stop without
                // starting another round.
                var isDownloadFileCompleted = false;

                // A ManualResetEvent stays signalled once set, so every later wait in the loop
                // returns at once.
                var onDownloadFinished = new ManualResetEvent(false);

                AsyncCompletedEventHandler onDownloadFileCompleted = null;
                DownloadProgressChangedEventHandler onDownloadProgressChanged = null;
                onDownloadFileCompleted = (sender, e) =>
                {
                    webClient.DownloadFileCompleted -= onDownloadFileCompleted;
                    webClient.DownloadProgressChanged -= onDownloadProgressChanged;

                    fileTransferResult = GetFileTransferResult(e);

                    isDownloadFileCompleted = true;

                    onDownloadFinished.Set();
                };

                onDownloadProgressChanged = (sender, e) =>
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        webClient.CancelAsync();
                    }

                    // Uses the client's own percentage instead of computing one from byte counts.
                    if (progressPercentage != e.ProgressPercentage)
                    {
                        progressPercentage = e.ProgressPercentage;

                        DownloadFileProgressChanged.RaiseEvent(this, new FileTransferProgressChangedEventArgs { FilePath = filePath, ProgressPercentage = progressPercentage });
                    }
                };

                webClient.DownloadFileCompleted += onDownloadFileCompleted;
                webClient.DownloadProgressChanged += onDownloadProgressChanged;

                webClient.DownloadFileAsync(uri, filePath);

                // Starting at -1 makes the first round run, because progress starts at 0. Each
                // round waits up to DownloadTimeOut, and a new round starts only if progress
                // changed during the wait. Example: progress moves from 0 to 40 in the first
                // round, so the loop runs again; if the next ten minutes pass with it still at 40,
                // the loop exits with no result.
                var previousProgressPercentage = -1;
                while(!isDownloadFileCompleted && previousProgressPercentage != progressPercentage)
                {
                    previousProgressPercentage = progressPercentage;

                    onDownloadFinished.WaitOne(DownloadTimeOut);
                }

                // A null result means the loop ended without completion, so the download is
                // cancelled and reported as timed out. Its handlers are detached first, so the
                // cancelled download's completion no longer signals the disposed event.
                if (fileTransferResult == null)
                {
                    webClient.DownloadFileCompleted -= onDownloadFileCompleted;
                    webClient.DownloadProgressChanged -= onDownloadProgressChanged;
                    webClient.CancelAsync();
                    
                    onDownloadFinished.Dispose();

                    return new FileTransferResult {IsSuccessful = false, ErrorMessage = "The request has timed out."};
                }

                // Normal completion path: the handler has already filled in the result.
                onDownloadFinished.Dispose();
                return fileTransferResult;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Cancelled is tested before Error, so a token-triggered cancellation reads "The request
        /// was canceled." whatever error is attached; success means neither is set.
        /// </summary>
        private static FileTransferResult GetFileTransferResult(AsyncCompletedEventArgs e)
        {
            FileTransferResult fileTransferResult;
            if (e.Cancelled)
            {
                fileTransferResult = new FileTransferResult { IsSuccessful = false, ErrorMessage = "The request was canceled." };
            }
            else if (e.Error != null)
            {
                fileTransferResult = new FileTransferResult { IsSuccessful = false, ErrorMessage = e.Error.Message };
            }
            else
            {
                fileTransferResult = new FileTransferResult { IsSuccessful = true };
            }
            
            return fileTransferResult;
        }

        /// <summary>
        /// Reads e.Result only after a success, because that property throws for a failed or
        /// cancelled upload; the response bytes are decoded with the client's Encoding.
        /// </summary>
        private static FileUploadResult GetFileUploadResult(WebClient webClient, UploadFileCompletedEventArgs e)
        {
            var fileUploadResult = new FileUploadResult(GetFileTransferResult(e));
            if (fileUploadResult.IsSuccessful)
            {
                fileUploadResult.UploadResponse = webClient.Encoding.GetString(e.Result);
            }
            return fileUploadResult;
        }

        #endregion
    }
}
