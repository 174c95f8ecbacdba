/*
 * Synchronizes the files and playlists of a local synchronization source with the user's account,
 * and keeps a local store of records up to date along the way. Synchronize drives one pass. It
 * loads the updated account media and the local files. It fills in metadata and stored
 * fingerprints, then walks the local files batch by batch. Each file is matched by checksum or by
 * fingerprint, and files with no downloadable match are queued for upload. A background task
 * fingerprints the same batches in parallel, sharing the MediaFile objects and the track info
 * dictionary with the foreground loop. Account files are then applied locally, and playlists are
 * synchronized last, only when the source is a media player.
 */
#region Using

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FileUtilities;
using RenlaTro.Common.Fingerprint;
using RenlaTro.Common.LinqExtensions;
using RenlaTro.Common.Logger;
using RenlaTro.Common.ThreadManager;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;

#endregion

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
	/// <summary>
	/// Every Synchronize call overwrites the per-run fields, and the private methods read them, so
	/// they only work after Synchronize has loaded the account and local lists.
	/// </summary>
	[UsedImplicitly]
	public class MediaSynchronizer : IMediaSynchronizer
	{
		#region Constants

		/// <summary>
		/// Files without an album are cut into batches of this size. Each batch also supplies the
		/// album-related files that are fingerprinted together with a file.
		/// </summary>
		private const int FilesBatchSize = 10;
		/// <summary>
		/// Batches are grouped by position into groups of this size, and each group is reversed for
		/// the background pass. With 25 batches the order is 9..0, 19..10, 24..20.
		/// </summary>
		private const int MultiFingerBatchSize = 10;
		/// <summary>
		/// Degree of parallelism of the background fingerprint query.
		/// </summary>
		private const int MultiFingerThreadsAmountSize = 4;
		/// <summary>
		/// Once the store holds more than this many non-deleted records, and the account returned
		/// any updated files, pending uploads are flushed after every batch instead of only at the
		/// end.
		/// </summary>
		private const int AmountOfProcessedFilesThreshold = 1000;

		#endregion

		#region Fields

		private readonly ILogger _logger;
		private readonly IAccountMediaService _accountMediaService;
		private readonly ILocalMediaService _localMediaService;
        private readonly IReportingService _reportingService;
        private readonly IMd5Cryptographer _md5Cryptographer;
		private readonly IMediaMetaDataReader _mediaMetaDataReader;
		private readonly IFingerprinter _fingerprinter;
		private readonly IWebFileTransferer _webFileTransfer;
		private readonly IUserSettingsService _userSettingsService;
		private readonly IThreadManager _threadManager;

		/// <summary>
		/// Stored per run. It is checked between steps and passed on to fingerprinting, the
		/// background task and the transfers.
		/// </summary>
		private CancellationToken _cancellationToken;

		private ISynchronizationSource _currentSynchronizationSource;
		/// <summary>
		/// Null when the current source does not implement the media player interface; playlist
		/// synchronization is then skipped.
		/// </summary>
		private ISynchronizationMediaPlayerSource _mediaPlayerSynchronizationSource;

		/// <summary>
		/// Updated account files from this run. Local files are matched against them by checksum
		/// only.
		/// </summary>
		private ICollection<UserMediaFile> _accountFiles;
		/// <summary>
		/// Materialized once per run. The same MediaFile objects are mutated in place with
		/// metadata, checksum and fingerprint data, by both the foreground and the background pass.
		/// </summary>
		private IList<MediaFile> _localFiles;
		/// <summary>
		/// Written concurrently by the background fingerprint task, the foreground FingerprintFiles
		/// call and RestoreFileInfo. TryAdd keeps the first entry for a file, and MatchLocalFile
		/// reads it.
		/// </summary>
		private ConcurrentDictionary<MediaFile, TrackInfo> _localFileTrackInfos;
		private ICollection<UserMediaPlaylist> _accountPlaylists;
		private ICollection<MediaPlaylist> _localPlaylists;

		/// <summary>
		/// Matched and failed counters, reset at the start of each Synchronize call. The failed
		/// count is reported through SyncProgressChanged.
		/// </summary>
		private int _matchedFilesAmount;
		private int _notSyncedFilesAmount;
		/// <summary>
		/// Local files waiting for upload. ProcessLocalFile fills it and ProcessUnmatchedLocalFiles
		/// drains it.
		/// </summary>
		private ICollection<MediaFile> _shouldBeAddedToAccountFiles;

		#endregion

		#region Properties

		private IEnumerable<UserMediaFile> SynchronizedLocalFiles
		{
			get { return LocalFiles.Where(file => file.MediaFile.IsSynced); }
		}

		/// <summary>
		/// Each access calls GetMediaFiles again, so every lookup below sees the records added or
		/// updated earlier in the run, and scans the whole store.
		/// </summary>
		private IEnumerable<UserMediaFile> LocalFiles { get { return _localMediaService.GetMediaFiles(); } }

		private IEnumerable<UserMediaPlaylist> SynchronizedLocalPlaylists { get { return _localMediaService.GetMediaPlaylists(); } }

		/// <summary>
		/// Counts non-deleted store records, not files of this run; it is compared with
		/// AmountOfProcessedFilesThreshold.
		/// </summary>
		private int TotalProcessedFiles { get { return LocalFiles.Count(slf => !slf.Deleted); } }

		#endregion

		#region Events

		public event EventHandler SynchronizationStarted;
		public event EventHandler<TransferFileEventArgs> SyncFileStarted;
		public event EventHandler<TransferFileEventArgs> SyncFileCompleted;
		public event EventHandler<SyncProgressEventArgs> SyncProgressChanged;
		public event EventHandler<TransferFileEventArgs> UploadFileStarted;
		public event EventHandler<TransferFileEventArgs> FileMatched;
		public event EventHandler<TransferFileEventArgs> UploadFileCompleted;
		public event EventHandler<TransferFileEventArgs> DownloadFileStarted;
		public event EventHandler<TransferFileEventArgs> DownloadFileCompleted;
		public event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;
		public event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;
		public event EventHandler SynchronizationCompleted;

		#endregion

		#region Constructor

		/// <summary>
		/// Transfer progress from the file transferer is re-raised through this instance's own
		/// progress events, with this instance as the sender.
		/// </summary>
		public MediaSynchronizer(IAccountMediaService accountMediaService, ILocalMediaService localMediaService,
			IUserSettingsService userSettingsService, IReportingService reportingService, IMd5Cryptographer md5Cryptographer,
			IMediaMetaDataReader mediaMetaDataReader, IFingerprinter fingerprinter, IWebFileTransferer webFileTransfer,
			IThreadManager threadManager, ILogger logger)
		{
			_logger = logger;
			_accountMediaService = accountMediaService;
			_localMediaService = localMediaService;
            _reportingService = reportingService;
            _md5Cryptographer = md5Cryptographer;
			_mediaMetaDataReader = mediaMetaDataReader;
			_fingerprinter = fingerprinter;
			_userSettingsService = userSettingsService;
			_threadManager = threadManager;

			_webFileTransfer = webFileTransfer;
			_webFileTransfer.UploadFileProgressChanged += (sender, e) => UploadFileProgressChanged.RaiseEvent(this, e);
			_webFileTransfer.DownloadFileProgressChanged += (sender, e) => DownloadFileProgressChanged.RaiseEvent(this, e);
		}

		#endregion

		#region Synchronization

		/// <summary>
		/// The order matters. Account media is loaded first because local matching looks files up
		/// in _accountFiles. Local files are processed before account files so that account
		/// processing finds the records created by matching. A cancellation surfaces as
		/// OperationCanceledException, so the completion event and LastSyncTimeStamp are reached
		/// only after a full pass.
		/// </summary>
		public void Synchronize(CancellationToken cancellationToken)
		{
            _notSyncedFilesAmount = 0;
            _matchedFilesAmount = 0;
			_cancellationToken = cancellationToken;

			CheckForCancellationRequested();

			SynchronizationStarted.RaiseEvent(this);

			_currentSynchronizationSource = _userSettingsService.CurrentSynchronizationSource;
			_mediaPlayerSynchronizationSource = _userSettingsService.CurrentSynchronizationSource as ISynchronizationMediaPlayerSource;

			GetAccountMedia();
			GetLocalFiles();
			// First progress report: the totals of both lists, with a failed count of zero.
			OnSyncProgressChanged();

			ProcessLocalFiles();
			ProcessAccountFiles();

			if (_mediaPlayerSynchronizationSource != null)
			{
				SynchronizePlaylists();
			}

            // The account service's time stamp is stored only here, after every step has finished.
            _userSettingsService.LastSyncTimeStamp = _accountMediaService.SyncTimeStamp;

			SynchronizationCompleted.RaiseEvent(this);
		}

		private void GetAccountMedia()
		{
			UpdatedAccountMedia updatedAccountMedia = _accountMediaService.GetUpdatedMedia();
			_accountFiles = updatedAccountMedia.UpdatedMediaFiles;
			_accountPlaylists = updatedAccountMedia.UpdatedMediaPlaylists;

			_logger.Log(string.Format("MediaSynchronizer has found {0} updated account media files.", _accountFiles.Count));
			_logger.Log(string.Format("MediaSynchronizer has found {0} account media playlists.", _accountPlaylists.Count));
		}

		private void GetLocalFiles()
		{
			// A new list is built from the source on every run, so files removed from the source
			// drop out.
			_localFiles = _currentSynchronizationSource.GetMediaFiles().ToList();
            // A fresh dictionary per run, so no track info from a previous run is reused except
            // what RestoreFileInfo seeds from the store.
            _localFileTrackInfos = new ConcurrentDictionary<MediaFile, TrackInfo>();
            _reportingService.ReportSystemFinishScanning(_localFiles.Count);

			_logger.Log(string.Format("MediaSynchronizer has found {0} local media files in synchronization source.", _localFiles.Count));
		}

		#endregion

		#region Process Local Files

		/// <summary>
		/// Metadata must be read first because batching groups by Album. Stored checksums and
		/// fingerprints are restored next, so files fingerprinted in an earlier run are not
		/// fingerprinted again.
		/// </summary>
		private void ProcessLocalFiles()
		{
			_shouldBeAddedToAccountFiles = new List<MediaFile>();

			// set media metadata
			SetMediaMetaData(_localFiles);

			// restore file dependant media metadata
			RestoreFileInfo(_localFiles);

			// batch preparation
            var localDefinedFiles = _localFiles.Where(file => !string.IsNullOrEmpty(file.Album)).GroupBy(f => f.Album).ToList();
			// Files with no album tag are split into fixed batches of FilesBatchSize, in source
			// order.
			var localUndefinedFilesBatches = _localFiles.Where(file => string.IsNullOrEmpty(file.Album)).Batch(FilesBatchSize).ToList();
			// Album groups come first, then the unnamed batches. Each block of
			// MultiFingerBatchSize batches is reversed, so the background task starts at a
			// different batch than the foreground loop, which walks the batches in their original
			// order.
			var batches = localDefinedFiles.Concat(localUndefinedFilesBatches)
				.Select((batch, index) => new { batch, index })
				.GroupBy(tuple => tuple.index / MultiFingerBatchSize, tuple => tuple.batch)
				.Select(batchGroup => batchGroup.Reverse())
				.SelectMany(batch => batch.ToList());

            // process batches
			FingerprintBatchesAsync(batches);
			// This runs while the background fingerprinting proceeds. A file the background pass
			// already fingerprinted has a FingerprintId, so it is not fingerprinted again here.
			ProcessLocalFiles(localDefinedFiles);
			ProcessLocalFiles(localUndefinedFilesBatches);

			// final processing of unmatched files
			ProcessUnmatchedLocalFiles();

            // final reporting
            _reportingService.ReportSystemFinishMatching(_matchedFilesAmount);
		}

		/// <summary>
		/// For each file, the files of the same batch not yet processed are passed along as
		/// album-related. For a batch [a, b, c], a gets b and c, b gets c, and c gets none.
		/// Cancellation is rethrown. Any other error marks the file ignored and the loop moves on.
		/// </summary>
		private void ProcessLocalFiles(IEnumerable<IEnumerable<MediaFile>> batches)
		{
			foreach (IEnumerable<MediaFile> batch in batches)
			{
				var processedFiles = new List<MediaFile>();
				var list = batch.ToList();
				foreach (MediaFile localFile in list)
				{
					processedFiles.Add(localFile);
					var remainedFiles = list.Except(processedFiles);
					try
					{
						ProcessLocalFile(localFile, remainedFiles);
					}
					catch (OperationCanceledException)
					{
						throw;
					}
					catch (Exception ex)
					{
						MarkMediaFileAsIgnored(localFile);

						_logger.LogError(string.Format("---File \"{0}\" marked as ignored. Reason: {1}", localFile.Path, ex.Message), ex);
					}
				}

				// Flushes the upload queue after each batch once the store is large, so uploads do
				// not all wait for the end.
				if (_accountFiles.Any() && TotalProcessedFiles > AmountOfProcessedFilesThreshold)
				{
					ProcessUnmatchedLocalFiles();
				}
			}
		}

		#endregion

		#region Fingerprint Files

		private void FingerprintBatchesAsync(IEnumerable<IEnumerable<MediaFile>> batches)
		{
			// The task is started and not awaited, so the foreground processing continues right
			// away.
			_threadManager.StartNew(o => FingerprintBaches(batches), _cancellationToken, TaskCreationOptions.LongRunning, TaskScheduler.Default);
		}

		/// <summary>
		/// PLINQ over the batches with four workers. Count only forces the query to run. The
		/// results are not persisted to the store; they stay on the MediaFile objects and in
		/// _localFileTrackInfos. Cancellation ends the pass with a log entry.
		/// </summary>
		private void FingerprintBaches(IEnumerable<IEnumerable<MediaFile>> batches)
		{
			try
			{
				batches.AsParallel()
					.WithCancellation(_cancellationToken)
					.WithDegreeOfParallelism(MultiFingerThreadsAmountSize)
					.WithExecutionMode(ParallelExecutionMode.ForceParallelism)
					.WithMergeOptions(ParallelMergeOptions.FullyBuffered)
					.Select(batch => batch.Where(ShouldBeFingerprinted))
					.Select(batch =>
					{
						var list = batch.ToList();
						FingerprintFiles(list, false);
						return list;
					})
					.Count();
			}
			catch (OperationCanceledException)
			{
				_logger.Log("Background fingerprint process has been stopped.");
			}
		}

		/// <summary>
		/// Computes the checksum as a side effect. Returns true only when no synced record and no
		/// account file share the file's checksum, and the file has no fingerprint yet.
		/// </summary>
		private bool ShouldBeFingerprinted(MediaFile localFile)
		{
			CheckForCancellationRequested();

			if (string.IsNullOrEmpty(localFile.CheckSum))
			{
				localFile.CheckSum = _md5Cryptographer.ComputeFileHash(localFile.Path);
			}
			UserMediaFile similarSynced = GetSyncedFileBy(localFile);
			UserMediaFile similarAccount = GetAccountFileBy(localFile);

			return similarSynced == null && similarAccount == null && string.IsNullOrEmpty(localFile.FingerprintId);
		}

		#endregion

		#region Process Local File

		/// <summary>
		/// Cases are tried in order: ignored, already synced, same checksum as an account file,
		/// fingerprint and match, then queue for upload. A file that is queued does not get
		/// SyncFileCompleted here; ProcessUnmatchedLocalFiles raises it later.
		/// </summary>
		private void ProcessLocalFile(MediaFile localFile, IEnumerable<MediaFile> albumRelatedFiles = null)
		{
			CheckForCancellationRequested();

			_logger.Log(string.Format("Processing local file \"{0}\"...", localFile.Path));

			var fileEventArgs = new TransferFileEventArgs { TrackName = localFile.Name, TrackArtist = localFile.Artist };
			SyncFileStarted.RaiseEvent(this, fileEventArgs);

			// compute md5 file checksum if required
			if (string.IsNullOrEmpty(localFile.CheckSum))
			{
				// The checksum may already be set by RestoreFileInfo or by the background pass.
				localFile.CheckSum = _md5Cryptographer.ComputeFileHash(localFile.Path);
			}

			// check for should be ignored
			if (CheckForShouldBeIgnored(localFile))
			{
				_logger.Log("---File was skipped.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}
			UserMediaFile localSyncedFile = GetSyncedFileBy(localFile);
			// A synced record with the same checksum or path means nothing is left to do.
			if (localSyncedFile != null && localSyncedFile.MediaFile.IsSynced)
			{
				_logger.Log("---File has already been synced.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// file shared check
			MediaFile sharedMediaFile = _localMediaService.GetSharedMediaFile(localFile);

			// process account file
			UserMediaFile equalAccFile = GetAccountFileBy(localFile);
			// An account file with the same checksum links the local file without a server match.
			// If the shared copy is synced, the account record takes the shared MediaFile;
			// otherwise it takes the local path and metadata.
			if (equalAccFile != null)
			{
				_logger.Log("---The same account file has been found.");

				if (sharedMediaFile != null && sharedMediaFile.IsSynced)
				{
					_logger.Log("---File exists in shared local collection.");
					equalAccFile.MediaFile = sharedMediaFile;
				}
				else
				{
					equalAccFile.MediaFile.Path = localFile.Path;
					UpdateMediaInfoFrom(equalAccFile.MediaFile, localFile);
				}

				// An existing record found by checksum or path receives the account TmusicId and
				// is marked synced; otherwise the account record itself is added as synced.
				var localFileToUpdate = GetLocalFileBy(localFile);
				if (localFileToUpdate != null)
				{
					localFileToUpdate.TmusicId = equalAccFile.TmusicId;
					localFileToUpdate.MediaFile.IsSynced = true;
					_localMediaService.UpdateMediaFile(localFileToUpdate);
				}
				else
				{
					AddMediaFile(equalAccFile, true);
				}

				_logger.Log("---File has been synced.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// perform fingerprint
			if (string.IsNullOrEmpty(localFile.FingerprintId))
			{
				// The file and its unfingerprinted album siblings go into one fingerprint call,
				// and the results are persisted.
				var files = new List<MediaFile> { localFile };
				if (albumRelatedFiles != null)
				{
					var fingerprintNotCompletedFiles = albumRelatedFiles.Where(file => string.IsNullOrEmpty(file.FingerprintId));
					files.AddRange(fingerprintNotCompletedFiles);
				}
				FingerprintFiles(files);
				_logger.Log(string.Format("---File has{0} been fingerprinted.", !string.IsNullOrEmpty(localFile.FingerprintId) ? string.Empty : " not"));
			}

			// try to match
			AccountMediaFileInfo addedMediaFileInfo = MatchLocalFile(localFile);
			// Any match is counted. A match that is not downloadable is still queued, so the file
			// gets uploaded.
			if (addedMediaFileInfo != null)
			{
				_matchedFilesAmount++;
				FileMatched.RaiseEvent(this, fileEventArgs);
				if (!addedMediaFileInfo.IsDownloadable)
				{
					_shouldBeAddedToAccountFiles.Add(localFile);
					return;
				}
				
				_logger.Log("---File has been synced.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// No match at all: the file is queued for upload.
			_shouldBeAddedToAccountFiles.Add(localFile);
		}

		/// <summary>
		/// The loop works on a snapshot because entries are removed from the live list as they are
		/// handled, a failed upload as well, so a later flush neither tries it nor counts it again.
		/// </summary>
		private void ProcessUnmatchedLocalFiles()
		{
			var shouldBeAddedToAccountFiles = _shouldBeAddedToAccountFiles.ToList();

			foreach (MediaFile shouldBeAddedToAccFile in shouldBeAddedToAccountFiles)
			{
				CheckForCancellationRequested();

				_logger.Log(string.Format("Processing local file \"{0}\"...", shouldBeAddedToAccFile.Path));
				SyncFileStarted.RaiseEvent(this, new TransferFileEventArgs { TrackName = shouldBeAddedToAccFile.Name, TrackArtist = shouldBeAddedToAccFile.Artist });

				// try to upload
				if (!UploadFile(shouldBeAddedToAccFile))
				{
					// A failed upload counts as not synced and leaves the queue, so it is not
					// retried in this run.
					_notSyncedFilesAmount++;
                    OnSyncProgressChanged();
					SyncFileCompleted.RaiseEvent(this, new TransferFileEventArgs { TrackName = shouldBeAddedToAccFile.Name, TrackArtist = shouldBeAddedToAccFile.Artist });
					_shouldBeAddedToAccountFiles.Remove(shouldBeAddedToAccFile);
					continue;
				}

				// try to match again
				AccountMediaFileInfo addedFileInfo = MatchLocalFile(shouldBeAddedToAccFile);
				// After a successful upload the file is matched again, and it counts as synced
				// only if that match is downloadable.
				bool isSynced = addedFileInfo != null && addedFileInfo.IsDownloadable;
				if (!isSynced)
				{
					_notSyncedFilesAmount++;
                    OnSyncProgressChanged();
				}

				_logger.Log(string.Format("---File has{0} been synced.", isSynced ? string.Empty : " not"));
				SyncFileCompleted.RaiseEvent(this, new TransferFileEventArgs { TrackName = shouldBeAddedToAccFile.Name, TrackArtist = shouldBeAddedToAccFile.Artist });

				// mark as processed
				_shouldBeAddedToAccountFiles.Remove(shouldBeAddedToAccFile);
			}
		}

		/// <summary>
		/// Passes the file's track info, if any, to TryToAddMediaFile. When the returned TmusicId
		/// already belongs to a synced, non-ignored record with a different checksum, that record
		/// is marked ignored, and this file's record takes over its TmusicId, UserId and synced
		/// flag. Callers only test the result for null and IsDownloadable.
		/// </summary>
		private AccountMediaFileInfo MatchLocalFile(MediaFile localFile)
		{
			_logger.Log("---Matching file...");

			TrackInfo fingerprintedTrackInfo;
			_localFileTrackInfos.TryGetValue(localFile, out fingerprintedTrackInfo);

			AccountMediaFileInfo addedFileInfo;
			if (_accountMediaService.TryToAddMediaFile(localFile, fingerprintedTrackInfo, out addedFileInfo))
			{
				int tmusicId = addedFileInfo.AddedMediaFile.TmusicId;
				UserMediaFile similarSyncedFile = GetSyncedFileByTmusicId(tmusicId);
				if (similarSyncedFile != null)
				{
					_logger.Log("---File with the same TmusicId has already been synced.");

					if (similarSyncedFile.MediaFile.CheckSum != localFile.CheckSum)
					{
						MarkMediaFileAsIgnored(similarSyncedFile.MediaFile);
						var localFileToUpdate = GetLocalFileBy(localFile);

						if (localFileToUpdate != null)
						{
							localFileToUpdate.TmusicId = similarSyncedFile.TmusicId;
							localFileToUpdate.UserId = similarSyncedFile.UserId;
							localFileToUpdate.MediaFile.IsSynced = similarSyncedFile.MediaFile.IsSynced;
							_localMediaService.UpdateMediaFile(localFileToUpdate);
						}
						else
						{
							var userMediaFile = new UserMediaFile { TmusicId = similarSyncedFile.TmusicId, UserId = similarSyncedFile.UserId, MediaFile = localFile};
							AddMediaFile(userMediaFile, similarSyncedFile.MediaFile.IsSynced);
						}
					}

					return addedFileInfo;
				}

				var localFileToUpdateExisting = GetLocalFileBy(localFile);
				// Only a downloadable match is recorded as synced. A non-downloadable match leaves
				// the store untouched, so the caller queues the file for upload.
				if (addedFileInfo.IsDownloadable)
				{
					if (localFileToUpdateExisting != null)
					{
						localFileToUpdateExisting.TmusicId = addedFileInfo.AddedMediaFile.TmusicId;
						localFileToUpdateExisting.MediaFile.IsSynced = true;
						_localMediaService.UpdateMediaFile(localFileToUpdateExisting);
					}
					else
					{
						AddMediaFile(addedFileInfo.AddedMediaFile, true);
					}
				}

				_logger.Log(string.Format("---File has been matched. It is{0} a downloadable file.",
					addedFileInfo.IsDownloadable ? string.Empty : " not"));
			}
			else
			{
				_logger.Log("---File has not been matched.");
			}

			return addedFileInfo;
		}

		#endregion

		#region Process Account Files

		/// <summary>
		/// Cancellation is rethrown; any other error marks the account file ignored and continues
		/// with the next one.
		/// </summary>
		private void ProcessAccountFiles()
		{
			foreach (UserMediaFile accFile in _accountFiles)
			{
				try
				{
					ProcessAccountFile(accFile);
				}
				catch (OperationCanceledException)
				{
					throw;
				}
				catch (Exception ex)
				{
					MarkMediaFileAsIgnored(accFile.MediaFile);
					_logger.LogError(string.Format("---File \"{0}\" marked as ignored. Reason: {1}", accFile.MediaFile.Path, ex.Message), ex);
				}
			}
		}

		/// <summary>
		/// Steps run in order: ignored check, store lookup by checksum or path, duplicate cleanup,
		/// deleted handling, update of an existing record, fingerprint duplicate check, and finally
		/// download.
		/// </summary>
		private void ProcessAccountFile(UserMediaFile accFile)
		{
			CheckForCancellationRequested();

			_logger.Log(string.Format("Processing account file \"{0}\"...", accFile.MediaFile.Name));

			var fileEventArgs = new TransferFileEventArgs { TrackName = accFile.MediaFile.Name, TrackArtist = accFile.MediaFile.Artist };
			SyncFileStarted.RaiseEvent(this, fileEventArgs);

			// check for should be ignored
			if (CheckForShouldBeIgnored(accFile.MediaFile))
			{
				_logger.Log("---File was skipped.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			UserMediaFile localFile = GetLocalFileBy(accFile.MediaFile);

			// Keeps the first synced record with this checksum and deletes the rest; with three
			// such records, two are deleted.
			FixObsoleteFilesByCheckSumIfRequired(accFile.MediaFile.CheckSum);

			// A deleted account file only changes the store: it is recorded as deleted, or its
			// account record is added if none exists. The source is not touched here.
			if (accFile.Deleted)
			{
				_logger.Log("---File is marked as deleted.");
				if (localFile == null)
				{
					AddMediaFile(accFile, true);
				}
				else if (!localFile.Deleted)
				{
					localFile.Deleted = true;
					_localMediaService.UpdateMediaFile(localFile);
				}

				_logger.Log("---File has been processed as deleted.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// perform sync
			if (localFile != null)
			{
				// Deleted account files returned above, so this holds only when the local record
				// is not deleted. A locally deleted record falls through and is restored from the
				// account.
				if (accFile.Deleted == localFile.Deleted)
				{
					_logger.Log("---File has already been synced.");

					SyncFileCompleted.RaiseEvent(this, fileEventArgs);
					return;
				}

				// The local record takes the account's checksum, TmusicId, cleared deleted flag
				// and metadata.
				localFile.MediaFile.CheckSum = accFile.MediaFile.CheckSum;
				localFile.TmusicId = accFile.TmusicId;
				localFile.Deleted = accFile.Deleted;
				UpdateMediaInfoFrom(localFile.MediaFile, accFile.MediaFile);

				// A record with no path has never been stored on disk, so it is downloaded first.
				// It is added to the source only once the download succeeded.
				if (string.IsNullOrEmpty(localFile.MediaFile.Path))
				{
					// A failed download is counted, yet the record is still updated below.
					if (!DownloadFile(localFile))
					{
						_notSyncedFilesAmount++;
                        OnSyncProgressChanged();
					}
					else
					{
						_currentSynchronizationSource.AddMediaFile(localFile.MediaFile);
					}
				}

				_localMediaService.UpdateMediaFile(localFile);

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// check if such file already exists in local medialibrary
			var existingFiles = _localFiles.Where(lf => !string.IsNullOrEmpty(lf.FingerprintId));
			bool existsInLocalFiles = existingFiles.Any(lf => lf.FingerprintId.Equals(accFile.MediaFile.FingerprintId));
			if (existsInLocalFiles)
			{
				_logger.Log("---File already exists in local sync source, but with different checksum.");

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			// Only after a successful download is the file added to the source and stored as
			// synced.
			if (!DownloadFile(accFile))
			{
				_notSyncedFilesAmount++;
                OnSyncProgressChanged();

				SyncFileCompleted.RaiseEvent(this, fileEventArgs);
				return;
			}

			_currentSynchronizationSource.AddMediaFile(accFile.MediaFile);
			AddMediaFile(accFile, true);

			_logger.Log("---File has been synced.");
			SyncFileCompleted.RaiseEvent(this, fileEventArgs);
		}

		#endregion

		/// <summary>
		/// Sets the flag on the stored record found by checksum or path. If there is none, a new
		/// record is added that holds only this MediaFile.
		/// </summary>
		private void MarkMediaFileAsIgnored(MediaFile mediaFile)
		{
			UserMediaFile localFile = GetLocalFileBy(mediaFile);
			if (localFile != null)
			{
				localFile.MediaFile.IsIgnored = true;
				_localMediaService.UpdateMediaFile(localFile);
			}
			else
			{
				mediaFile.IsIgnored = true;
				localFile = new UserMediaFile { MediaFile = mediaFile };
				_localMediaService.AddMediaFile(localFile);
			}
		}

		/// <summary>
		/// Account playlist entries are first resolved to synced records, then local playlists are
		/// read and pushed to the account, and finally account playlists are created or extended in
		/// the player. Cancellation is checked between the steps.
		/// </summary>
		private void SynchronizePlaylists()
		{
			AssociateAccountPlaylistsFilesWithSynced(_accountPlaylists);

			CheckForCancellationRequested();
			
			GetLocalPlaylists();

			CheckForCancellationRequested();
			
			AddLocalPlaylistsToAccount();

			CheckForCancellationRequested();
			
			AddAccountPlaylistsToSynchronizationSource();

			CheckForCancellationRequested();
		}

		#region Read Media Info

		/// <summary>
		/// Overwrites Name, Artist and Album of every local file with what the reader returns for
		/// its path.
		/// </summary>
		private void SetMediaMetaData(IEnumerable<MediaFile> mediaFiles)
		{
			foreach (MediaFile mediaFile in mediaFiles)
			{
				CheckForCancellationRequested();

				MediaMetaData mediaMetaData = _mediaMetaDataReader.ReadMetaData(mediaFile.Path);

				mediaFile.Name = mediaMetaData.Name;
				mediaFile.Artist = mediaMetaData.Artist;
				mediaFile.Album = mediaMetaData.Album;
			}
		}

		/// <summary>
		/// Looks for an unsynced store record with the same path, which is the kind
		/// FingerprintFiles persists, and copies its checksum and fingerprint. It also seeds the
		/// track info, with the score written in invariant culture, so matching can use it without
		/// fingerprinting again.
		/// </summary>
		private void RestoreFileInfo(IEnumerable<MediaFile> mediaFiles)
		{
			foreach (MediaFile mediaFile in mediaFiles)
			{
				CheckForCancellationRequested();

				UserMediaFile similarFile = LocalFiles.FirstOrDefault(
					slf => slf.MediaFile.Path == mediaFile.Path && !slf.MediaFile.IsSynced);

				if (similarFile != null)
				{
					mediaFile.CheckSum = similarFile.MediaFile.CheckSum;
					mediaFile.FingerprintId = similarFile.MediaFile.FingerprintId;
					mediaFile.FingerprintScore = similarFile.MediaFile.FingerprintScore;
					mediaFile.FingerprintProvider = similarFile.MediaFile.FingerprintProvider;
                    if (!_localFileTrackInfos.ContainsKey(mediaFile))
                    {
                        _localFileTrackInfos.TryAdd(mediaFile, new TrackInfo
                        {
                            TrackId = mediaFile.FingerprintId,
                            Score = mediaFile.FingerprintScore.ToString(CultureInfo.InvariantCulture)
                        });
                    }
				}
			}
		}

		#endregion

		#region Fingerprint

		/// <summary>
		/// Uses the current user's fingerprint handle. On an unsuccessful response nothing changes.
		/// Each returned track is mapped back to its file by a case-insensitive path comparison. A
		/// record is persisted as unsynced only when this call is the first to add track info for
		/// that file.
		/// </summary>
		private void FingerprintFiles(ICollection<MediaFile> filesToFingerprint, bool persistResults = true)
		{
			MmcUser user = _userSettingsService.CurrentUser;
			var response = _fingerprinter.Fingerprint(
				user.FingerprintHandle, filesToFingerprint.Select(f => f.Path).ToArray(), _cancellationToken, false);

			if (!response.IsSuccessful)
			{
				return;
			}

			if (response.ShouldChangeFingerprintHandle)
			{
				// The replacement handle is assigned to the current user object for later calls.
				user.FingerprintHandle = response.NewFingerprintHandle;
			}

			foreach (Track track in response.Tracks)
			{
				// get trackinfo
				TrackInfo trackInfo = track.TrackInfos.FirstOrDefault();
				// get media file
				MediaFile foundFile = filesToFingerprint.First(m => m.Path.Equals(track.Path, StringComparison.OrdinalIgnoreCase));
				// update checksum
				foundFile.CheckSum = string.IsNullOrEmpty(foundFile.CheckSum) ? track.CheckSum : foundFile.CheckSum;

				// The provider is set even when the track came back without track info.
				foundFile.FingerprintProvider = FingerprintProvider.Gracenote;
				if (trackInfo != null)
				{
					foundFile.FingerprintId = trackInfo.TrackId;

					float score;
					// The score is an invariant-culture string; one that cannot be parsed becomes 0.
					foundFile.FingerprintScore = float.TryParse(trackInfo.Score, NumberStyles.Float, CultureInfo.InvariantCulture, out score) ? score : 0;

					if (_localFileTrackInfos.TryAdd(foundFile, trackInfo))
					{
						// add file to adding list
						var addedFile = new UserMediaFile {MediaFile = foundFile};

						if (persistResults)
						{
							AddMediaFile(addedFile, false);
						}
					}
				}
			}
		}

		#endregion

		#region Transfer Methods

		/// <summary>
		/// Raises events around the transfer. A cancellation is rethrown, while any other exception
		/// or an unsuccessful response returns false.
		/// </summary>
		private bool UploadFile(MediaFile file)
		{
			_logger.Log("---Uploading  file...");
			try
			{
				UploadFileStarted.RaiseEvent(this, new TransferFileEventArgs { TrackName = file.Name, TrackArtist = file.Artist });
				FileTransferResponse response = _webFileTransfer.UploadFile(file, _cancellationToken);
				UploadFileCompleted.RaiseEvent(this, new TransferFileEventArgs { TrackName = file.Name, TrackArtist = file.Artist });

				// Checked after the transfer, so a cancellation during the upload ends the run
				// instead of counting as a failed file.
				CheckForCancellationRequested();

				if (!response.IsSuccessful)
				{
					_logger.LogError(string.Format("---File has not been uploaded. Reason: {0}.", response.ErrorMessage));
					return false;
				}

				_logger.Log("---File has been uploaded.");
				return true;
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				_logger.LogError("---File has not been uploaded.", ex);
				return false;
			}
		}

		/// <summary>
		/// Same pattern as UploadFile; the download is made for the current user.
		/// </summary>
		private bool DownloadFile(UserMediaFile file)
		{
			_logger.Log("---Downloading file...");
			try
			{
				DownloadFileStarted.RaiseEvent(this, new TransferFileEventArgs { TrackName = file.MediaFile.Name, TrackArtist = file.MediaFile.Artist });
				FileTransferResponse response = _webFileTransfer.DownloadFile(file, _userSettingsService.CurrentUser, _cancellationToken);
				DownloadFileCompleted.RaiseEvent(this, new TransferFileEventArgs { TrackName = file.MediaFile.Name, TrackArtist = file.MediaFile.Artist });

				CheckForCancellationRequested();

				if (!response.IsSuccessful)
				{
					_logger.LogError(string.Format("---File has not been downloaded. Reason: {0}.", response.ErrorMessage));
					return false;
				}

				_logger.Log("---File has been downloaded.");
				return true;
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				_logger.LogError("---File has not been downloaded.", ex);
				return false;
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// A file is skipped when its shared copy in the store exists and is flagged ignored.
		/// </summary>
		private bool CheckForShouldBeIgnored(MediaFile localFile)
		{
			MediaFile sharedMediaFile = _localMediaService.GetSharedMediaFile(localFile);
			return sharedMediaFile != null && sharedMediaFile.IsIgnored;
		}

		private UserMediaFile GetAccountFileBy(MediaFile localFile)
		{
			return _accountFiles.FirstOrDefault(af => af.MediaFile.CheckSum == localFile.CheckSum);
		}

		private UserMediaFile GetLocalFileBy(MediaFile localFile)
		{
			// Matches either checksum or path, so a changed file at a known path still finds its
			// record.
			return LocalFiles.FirstOrDefault(slf => (slf.MediaFile.CheckSum == localFile.CheckSum) || (slf.MediaFile.Path == localFile.Path));
		}

		private UserMediaFile GetSyncedFileByTmusicId(int tmusicId)
		{
			// Ignored records are left out, so a record marked ignored in MatchLocalFile no longer
			// claims its TmusicId.
			return SynchronizedLocalFiles.FirstOrDefault(m => m.TmusicId.Equals(tmusicId) && !m.MediaFile.IsIgnored);
		}

		private UserMediaFile GetSyncedFileBy(MediaFile localFile)
		{
			return SynchronizedLocalFiles.FirstOrDefault(slf => (slf.MediaFile.CheckSum == localFile.CheckSum) || (slf.MediaFile.Path == localFile.Path));
		}

		private void FixObsoleteFilesByCheckSumIfRequired(string checkSum)
		{
			var obsoleteFiles = SynchronizedLocalFiles.Where(m => m.MediaFile.CheckSum == checkSum).ToList();
			if (obsoleteFiles.Count > 1)
			{
				var filesToDelete = obsoleteFiles.Skip(1).ToList();
				_localMediaService.DeleteMediaFiles(filesToDelete);
				_logger.Log(string.Format("---{0} obsolete files with {1} checksum have been removed.", filesToDelete.Count,
					checkSum));
			}
		}

		private void AddMediaFile(UserMediaFile userMediaFile, bool isSynced)
		{
			// The flag is set on the passed object itself before it is stored.
			userMediaFile.MediaFile.IsSynced = isSynced;
			_localMediaService.AddMediaFile(userMediaFile);
		}

        private void GetLocalPlaylists()
        {
            _localPlaylists = _mediaPlayerSynchronizationSource.GetMediaPlaylists().ToList();
            // Each local playlist's entries are replaced by the synced records with the same path.
            AssociateLocalPlaylistsFilesWithSynced(_localPlaylists);

            _logger.Log(string.Format("MediaSynchronizer has found {0} local media playlists in synchronization source.", _localPlaylists.Count));
        }

		private void AddLocalPlaylistsToAccount()
		{
			foreach (MediaPlaylist playlistToAdd in _localPlaylists)
			{
				UserMediaPlaylist addedUserMediaPlaylist;
				// The account returns the stored form of the playlist, whose entries may lack a
				// media file.
				if (_accountMediaService.TryToAddOrUpdateMediaPlaylist(playlistToAdd, out addedUserMediaPlaylist))
				{
					// resubstitute stubs
					var stubFilesInMedialPlaylist = addedUserMediaPlaylist.MediaPlaylist.UserMediaFiles;
					if (stubFilesInMedialPlaylist != null)
					{
						// Entries from the server that have no media file are replaced with the
						// local synced file that has the same TmusicId. An entry with no such file
						// is dropped.
						var stubFiles = stubFilesInMedialPlaylist.Where(m => m.MediaFile == null).ToList();
						foreach (UserMediaFile stubFile in stubFiles)
						{
							UserMediaFile syncedFile = GetSyncedFileByTmusicId(stubFile.TmusicId);
							addedUserMediaPlaylist.MediaPlaylist.UserMediaFiles.Remove(stubFile);
							if (syncedFile != null)
							{
								addedUserMediaPlaylist.MediaPlaylist.UserMediaFiles.Add(syncedFile);
							}
						}
					}

					// A stored playlist with the same TmusicId gets the new entries; otherwise the
					// playlist is added.
					UserMediaPlaylist localUserMediaPlaylist = SynchronizedLocalPlaylists.FirstOrDefault(f => f.TmusicId.Equals(addedUserMediaPlaylist.TmusicId));
					if (localUserMediaPlaylist != null)
					{
						localUserMediaPlaylist.MediaPlaylist.UserMediaFiles = addedUserMediaPlaylist.MediaPlaylist.UserMediaFiles;
						_localMediaService.UpdateMediaPlaylist(localUserMediaPlaylist);
					}
					else
					{
						_localMediaService.AddMediaPlaylist(addedUserMediaPlaylist);
					}
				}
			}
		}

		private void AddAccountPlaylistsToSynchronizationSource()
		{
			foreach (UserMediaPlaylist playlistToAdd in _accountPlaylists)
			{
				// SingleOrDefault throws if two stored playlists share the TmusicId.
				UserMediaPlaylist syncedPlaylist = SynchronizedLocalPlaylists.SingleOrDefault(pl => pl.TmusicId.Equals(playlistToAdd.TmusicId));
				if (syncedPlaylist != null)
				{
					MediaPlaylist localPlaylist = _mediaPlayerSynchronizationSource.GetMediaPlaylists().FirstOrDefault(pl => pl.PlayerPlaylistId == syncedPlaylist.MediaPlaylist.PlayerPlaylistId);
					if (localPlaylist != null && playlistToAdd.MediaPlaylist.UserMediaFiles != null)
					{
						foreach (UserMediaFile mediaFileToAdd in playlistToAdd.MediaPlaylist.UserMediaFiles)
						{
							// Only files whose path is not yet in the player playlist are added,
							// so repeated runs do not duplicate entries.
							if (localPlaylist.UserMediaFiles.All(m => m.MediaFile.Path != mediaFileToAdd.MediaFile.Path))
							{
                                _mediaPlayerSynchronizationSource.AddFileToPlaylist(mediaFileToAdd.MediaFile, localPlaylist.PlayerPlaylistId);
							}
						}
					}
				}
				else
				{
					// A new player playlist is created by name. It then replaces the account
					// playlist's MediaPlaylist, carrying over the entries, so the stored playlist
					// keeps the player's PlayerPlaylistId.
					MediaPlaylist newLocalPlaylist = _mediaPlayerSynchronizationSource.AddPlaylist(playlistToAdd.MediaPlaylist.Name);
					if (newLocalPlaylist != null)
					{	
						newLocalPlaylist.UserMediaFiles = playlistToAdd.MediaPlaylist.UserMediaFiles;
						playlistToAdd.MediaPlaylist = newLocalPlaylist;

						if (newLocalPlaylist.UserMediaFiles != null)
						{
							foreach (UserMediaFile file in newLocalPlaylist.UserMediaFiles)
							{
								_mediaPlayerSynchronizationSource.AddFileToPlaylist(file.MediaFile, newLocalPlaylist.PlayerPlaylistId);
							}
						}

						_localMediaService.AddMediaPlaylist(playlistToAdd);
					}
				}
			}
		}

		/// <summary>
		/// Entries are replaced by the synced, non-ignored records with the same TmusicId; account
		/// entries with no synced counterpart drop out. Null or empty lists stay as they are.
		/// </summary>
		private void AssociateAccountPlaylistsFilesWithSynced(IEnumerable<UserMediaPlaylist> accountPlaylists)
		{
			foreach (UserMediaPlaylist accountPlaylist in accountPlaylists)
			{
				var files = accountPlaylist.MediaPlaylist.UserMediaFiles;
				if (files != null && files.Any())
				{
					accountPlaylist.MediaPlaylist.UserMediaFiles = SynchronizedLocalFiles
						.Where(userMediaFile => !userMediaFile.MediaFile.IsIgnored)
						.Join(files, sf => sf.TmusicId, af => af.TmusicId, (sf, af) => sf)
						.ToList();
				}
			}
		}

		/// <summary>
		/// Entries are matched by path to synced records that are neither ignored nor deleted.
		/// </summary>
		private void AssociateLocalPlaylistsFilesWithSynced(IEnumerable<MediaPlaylist> localPlaylists)
		{
			foreach (MediaPlaylist localPlaylist in localPlaylists)
			{
				var files = localPlaylist.UserMediaFiles;
				localPlaylist.UserMediaFiles = SynchronizedLocalFiles
					.Where(userMediaFile => !userMediaFile.MediaFile.IsIgnored && !userMediaFile.Deleted)
					.Join(files, slf => slf.MediaFile.Path, lpf => lpf.MediaFile.Path, (slf, lpf) => slf)
					.ToList();
			}
		}

		#endregion

		/// <summary>
		/// Copies only Name, Album and Artist; path and checksum are left alone.
		/// </summary>
		private static void UpdateMediaInfoFrom(MediaFile targetFile, MediaFile sourceFile)
		{
			targetFile.Name = sourceFile.Name;
			targetFile.Album = sourceFile.Album;
			targetFile.Artist = sourceFile.Artist;
		}

        private void CheckForCancellationRequested()
		{
			_cancellationToken.ThrowIfCancellationRequested();
		}

		/// <summary>
		/// The totals are the sizes of this run's account and local lists, not of the store.
		/// </summary>
		private void OnSyncProgressChanged()
		{
			SyncProgressChanged.RaiseEvent(this, new SyncProgressEventArgs
			{
				AccountFilesToSyncAmount = _accountFiles.Count,
				LocalFilesToSyncAmount = _localFiles.Count,
				NotSyncedFiles = _notSyncedFilesAmount,
			});
		}
    }
}
