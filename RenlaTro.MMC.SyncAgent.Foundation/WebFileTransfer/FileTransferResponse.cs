/*
 * Outcome of one file upload or download: a success flag and a failure message.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer
{
    public class FileTransferResponse
    {
        public bool IsSuccessful { get; set; }

        public string ErrorMessage { get; set; }
    }
}
