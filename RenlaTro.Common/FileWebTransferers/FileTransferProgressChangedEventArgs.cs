/*
 * Progress report naming the file and its whole-number completion percentage.
 */
namespace RenlaTro.Common.FileWebTransferers
{
    using System;

    public class FileTransferProgressChangedEventArgs : EventArgs
    {
        public string FilePath { get; set; }
        public int ProgressPercentage { get; set; }
    }
}
