/*
 * Downloads a user's media file into the application temp directory and uploads a local file, both
 * over HTTP through a client that shares one cookie container. Each transfer starts an
 * asynchronous web client operation and then blocks the calling thread on a reset event until the
 * completion handler signals. The progress handlers check the cancellation token and forward
 * percentage changes as this class's own events. Completion arguments are turned into a
 * FileTransferResponse by one shared helper. Downloads also need a session cookie already in the
 * container, because its value is sent in the query string.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer
{
	[UsedImplicitly]
	public class WebFileTransferer : IWebFileTransferer
	{
		/// <summary>
		/// Passed in milliseconds to WaitOne, so each wait pass of the download loop lasts at most
		/// this long.
		/// </summary>
		private const int DownloadTimeOut = 600000; // 10 minutes.

		private readonly ILogger _logger;
		/// <summary>
		/// Shared with every ExtendedWebClient created here, so cookies set elsewhere reach these
		/// requests; GetSessionId reads from it too.
		/// </summary>
		private readonly CookieContainer _cookieContainer;
		private readonly IEnvironmentInfoService _environmentInfoService;
		private readonly IFileManager _fileManager;
		private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;

		public WebFileTransferer(CookieContainer cookieContainer, IEnvironmentInfoService environmentInfoService, IFileManager fileManager, IMmcFoundationConfigManager mmcFoundationConfigManager, ILogger logger)
		{
			_logger = logger;
			_cookieContainer = cookieContainer;
			_environmentInfoService = environmentInfoService;
			_fileManager = fileManager;
			_mmcFoundationConfigManager = mmcFoundationConfigManager;
		}

		#region Implementation of IWebFileTransferer

		public event EventHandler<FileTransferCompletedEventArgs> DownloadFileCompleted;
		public event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;
		public event EventHandler<FileTransferCompletedEventArgs> UploadFileCompleted;
		public event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;

		public FileTransferResponse DownloadFile(UserMediaFile mediaFile, User user, CancellationToken cancellationToken)
		{
			// The sanitized name is written back into the media file, so callers see the name
			// actually used on disk.
			string fileName = _fileManager.ResolveInvalidPath(mediaFile.MediaFile.Name, string.Empty);
			mediaFile.MediaFile.Name = fileName;
			mediaFile.MediaFile.Path = Path.Combine(_environmentInfoService.ApplicationTempDirectory, fileName);

			string filePath = mediaFile.MediaFile.Path;
			// A leftover file of the same name in the temp directory is deleted before the
			// download starts.
			if (File.Exists(filePath))
			{
				_logger.LogWarning(string.Format(@"WebFileTransferer cannot download file ""{0}"", because it already exists. File will be removed in order to solve the issue.", filePath));
				File.Delete(filePath);
			}

			using (var webClient = new ExtendedWebClient(_cookieContainer))
			{
				var onDownloadFinished = new AutoResetEvent(false);
				int progressPercentage = 0;
				int progressPercentageToLog = 0;
				bool isDownloadFileCompleted = false;
				// If the wait loop gives up before the completion handler runs, this default
				// response is what gets returned.
				var fileTransferResponse = new FileTransferResponse { IsSuccessful = false, ErrorMessage = "Download timeout expired" };

				webClient.DownloadFileCompleted += (sender, e) =>
				{
						// Replaces the timeout default with the real outcome.
						fileTransferResponse = GetWebFileTransfererResponseFrom(e);
						DownloadFileCompleted.RaiseEvent(this, new FileTransferCompletedEventArgs(fileTransferResponse));
						if (fileTransferResponse.IsSuccessful)
						{
							_logger.Log("---100% downloaded.");
						}
						// The flag is set before the event is signalled, so the waiting loop sees
						// completion as soon as it wakes.
						isDownloadFileCompleted = true;
						onDownloadFinished.Set();
				};

				webClient.DownloadProgressChanged += (sender, e) =>
				{
					// Cancellation is only noticed when a progress event arrives; CancelAsync then
					// ends in a completion whose response reports "The request was canceled."
					if (cancellationToken.IsCancellationRequested)
					{
						webClient.CancelAsync();
					}

					if (progressPercentage != e.ProgressPercentage)
					{
						// This logs the previous value, not the new one. Example: when progress
						// moves from 10 to 11, 10 is a multiple of 10 and differs from the last
						// logged value, so "---10% downloaded." is written and 10 is remembered.
						// 100% is logged by the completion handler instead.
						if (progressPercentage % 10 == 0 && progressPercentage != progressPercentageToLog && progressPercentage > 0)
						{
							progressPercentageToLog = progressPercentage;
							_logger.Log(string.Format("---{0}% downloaded.", progressPercentageToLog));
						}
						progressPercentage = e.ProgressPercentage;
						DownloadFileProgressChanged.RaiseEvent(this, new FileTransferProgressChangedEventArgs { FileName = fileName, ProgressPercentage = progressPercentage });
					}
				};

				SetDownloadHeaders(webClient, user);

				string sessionId = GetSessionId();
				// For example, a base URL plus TmusicId 42 and session "abc" gives
				// ".../42/?jsessionId=abc".
				var fileUri = new Uri(string.Format("{0}/{1}/?jsessionId={2}", _mmcFoundationConfigManager.DownloadMediaUrl, mediaFile.TmusicId, sessionId));
				webClient.DownloadFileAsync(fileUri, filePath);

				// Stall detection: each pass waits up to DownloadTimeOut. If the progress
				// percentage has not moved since the previous pass, the loop stops, the download is
				// cancelled and the initial "Download timeout expired" response is returned. So a
				// large file that keeps progressing may take longer than ten minutes, but one that
				// stalls for ten minutes is abandoned.
				var prevProgressPercentage = -1;
				while (!isDownloadFileCompleted)
				{
					if (prevProgressPercentage == progressPercentage)
					{
						break;
					}
					prevProgressPercentage = progressPercentage;
					onDownloadFinished.Reset();
					// A completion that signalled just before the Reset is not waited for.
					if (isDownloadFileCompleted)
					{
						break;
					}
					onDownloadFinished.WaitOne(DownloadTimeOut); // In case that file is extra large, we need to wait more than ten minutes.
				}

				// A stalled download is cancelled, so it stops writing the file.
				if (!isDownloadFileCompleted)
				{
					webClient.CancelAsync();
				}

				return fileTransferResponse;
			}
		}

		/// <summary>
		/// Waits with no time limit until the web client reports completion; the result is built
		/// from the completion arguments.
		/// </summary>
		public FileTransferResponse UploadFile(MediaFile mediaFile, CancellationToken cancellationToken)
		{
			string filePath = mediaFile.Path;
			// A missing local file is reported by throwing rather than by a failed response.
			if (!File.Exists(filePath))
			{
				throw new FileNotFoundException(string.Format(@"File ""{0}"" does not exist.", filePath));
			}

			using (var webClient = new ExtendedWebClient(_cookieContainer))
			{
				var onUploadFinished = new AutoResetEvent(false);
				int progressPercentage = 0;
				FileTransferResponse fileTransferResponse = null;

				webClient.UploadFileCompleted += (sender, e) =>
				{
						fileTransferResponse = GetWebFileTransfererResponseFrom(e);

						UploadFileCompleted.RaiseEvent(this, new FileTransferCompletedEventArgs(fileTransferResponse));
						onUploadFinished.Set();
				};

				webClient.UploadProgressChanged += (sender, e) =>
				{
					if (cancellationToken.IsCancellationRequested)
					{
						webClient.CancelAsync();
					}

					// Only changed percentages are forwarded, so repeated events with the same
					// value do not reach subscribers.
					if (progressPercentage != e.ProgressPercentage)
					{
						progressPercentage = e.ProgressPercentage;
						UploadFileProgressChanged.RaiseEvent(this, new FileTransferProgressChangedEventArgs { FileName = mediaFile.Name, ProgressPercentage = progressPercentage });
					}
				};

				webClient.UploadFileAsync(new Uri(_mmcFoundationConfigManager.UploadMediaUrl), "POST", filePath);
				onUploadFinished.WaitOne();
				onUploadFinished.Dispose();

				return fileTransferResponse;
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Reduces the download URL to scheme, host and port, then returns the value of the first
		/// cookie the container holds for that authority.
		/// </summary>
		private string GetSessionId()
		{
			var host = new Uri(_mmcFoundationConfigManager.DownloadMediaUrl).GetLeftPart(UriPartial.Authority);
			var uri = new Uri(host);
			return _cookieContainer.GetCookies(uri)[0].Value;
		}

		/// <summary>
		/// Every user sends its email and the version header. Internal users also send their
		/// authorization code as HASHED_PASSWORD, and Facebook users send it as FACEBOOK_TOKEN. Any
		/// other user type sends no credential header.
		/// </summary>
		private void SetDownloadHeaders(WebClient webClient, User user)
		{
			webClient.Headers["USERNAME"] = user.Email;
			webClient.Headers["MMC-VERSION"] = _environmentInfoService.GetSoapUserAgentHeader();

			if (user is MmcInternalUser)
			{
				webClient.Headers["HASHED_PASSWORD"] = user.AuthorizationCode;
			}
			else if (user is MmcFacebookUser)
			{
				webClient.Headers["FACEBOOK_TOKEN"] = user.AuthorizationCode;
			}
		}

		/// <summary>
		/// Cancellation is checked first, so a cancelled transfer reports cancellation even if an
		/// error is also set. Only a transfer that was neither cancelled nor failed counts as
		/// successful.
		/// </summary>
		private static FileTransferResponse GetWebFileTransfererResponseFrom(AsyncCompletedEventArgs e)
		{
			var fileTransferResponse = new FileTransferResponse();

			if (e.Cancelled)
			{
				fileTransferResponse.ErrorMessage = "The request was canceled.";
			}
			else if (e.Error != null)
			{
				fileTransferResponse.ErrorMessage = e.Error.Message;
			}
			else
			{
				fileTransferResponse.IsSuccessful = true;
			}

			return fileTransferResponse;
		}

		#endregion
	}
}
