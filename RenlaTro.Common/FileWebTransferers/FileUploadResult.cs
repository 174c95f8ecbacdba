/*
 * Transfer outcome that also carries the server's response text from an upload.
 */
namespace RenlaTro.Common.FileWebTransferers
{
    public class FileUploadResult : FileTransferResult
    {
        public string UploadResponse { get; set; }

        /// <summary>
        /// Copies only the success flag and message; UploadResponse is filled in later.
        /// </summary>
        public FileUploadResult(FileTransferResult fileTransferResult)
        {
            IsSuccessful = fileTransferResult.IsSuccessful;
            ErrorMessage = fileTransferResult.ErrorMessage;
        }
    }
}
