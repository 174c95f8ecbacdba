/*
 * Outcome of a transfer: a success flag and error text.
 */
namespace RenlaTro.Common.FileWebTransferers
{
    public class FileTransferResult
    {
        public bool IsSuccessful { get; set; }
        public string ErrorMessage { get; set; }
    }
}
