/*
 * Event data for a finished file transfer, reading success and error text from the wrapped
 * FileTransferResponse on each access.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer
{
	public class FileTransferCompletedEventArgs : EventArgs
	{
		private readonly FileTransferResponse _webFileTransfererResponse;
		public bool IsSuccessful => _webFileTransfererResponse.IsSuccessful;
		public string ErrorMessage => _webFileTransfererResponse.ErrorMessage;

		public FileTransferCompletedEventArgs(FileTransferResponse webFileTransfererResponse)
		{
			_webFileTransfererResponse = webFileTransfererResponse;
		}
	}
}
