/*
 * Mutable event data holding a file name and its transfer progress percentage.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer
{
	public class FileTransferProgressChangedEventArgs : EventArgs
	{
		public string FileName { get; set; }
		public int ProgressPercentage { get; set; }
	}
}
