/*
 * Wraps a synchronization manager and a media synchronizer behind one service. Start and stop
 * requests go to the manager, and the constructor subscribes to the synchronizer's events and
 * passes each one through RaiseEvent with this service and the original arguments. Progress and
 * completion events first update two private counters. The remaining-file count is worked out from
 * those counters and a live count of local media files. Changing the source stops any running
 * sync, clears local media data, resets the last sync timestamp and stores a domain entity built
 * from the new source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Logger;
using RenlaTro.Common.Extensions;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using SynchronizationSourceType = RenlaTro.MMC.SyncAgent.DomainModel.Entities.SynchronizationSourceType;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;
using RenlaTro.Common.SystemUtilities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
    /// <summary>
    /// Exposes the media synchronizer's per-file and transfer events under this service. It also
    /// keeps the counters that turn progress reports into a remaining-file figure.
    /// </summary>
    [UsedImplicitly]
    public class SynchronizationService : ISynchronizationService
    {
        public event EventHandler SynchronizationStarted;
        public event EventHandler SynchronizationStopped;
        public event EventHandler SynchronizationCompleted;

        /// <summary>
        /// Raised only from OnSyncProgressChanged, after both counters have taken the new values.
        /// Subscribers that read ShouldBeSynchronizedFilesAmount in the handler therefore see the
        /// updated total.
        /// </summary>
        public event EventHandler<SyncProgressEventArgs> FilesToSynchronizeDetected;

        public event EventHandler<TransferFileEventArgs> SyncFileStarted;
        public event EventHandler<TransferFileEventArgs> SyncFileCompleted;
        public event EventHandler<TransferFileEventArgs> UploadFileStarted;
        public event EventHandler<TransferFileEventArgs> FileMatched;
        public event EventHandler<TransferFileEventArgs> UploadFileCompleted;
        public event EventHandler<TransferFileEventArgs> DownloadFileStarted;
        public event EventHandler<TransferFileEventArgs> DownloadFileCompleted;
        public event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;
        public event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        /// <summary>
        /// Total expected files minus the local file count, floored at zero. For example, a total
        /// of 10 with 4 local files gives 6, and a total of 10 with 12 local files gives 0 rather
        /// than -2.
        /// </summary>
        public int ShouldBeSynchronizedFilesAmount
        {
            get
            {
                if (_filesToSyncAmount <= AlreadySynchronizedFilesAmount)
                {
                    return 0;
                }
                return _filesToSyncAmount - AlreadySynchronizedFilesAmount;
            }
        }

        /// <summary>
        /// Recounted from the local media service on every read, with no caching. Each access
        /// enumerates the media files again.
        /// </summary>
        public int AlreadySynchronizedFilesAmount {
            get { return _localMediaService.GetMediaFiles().Count(); }
        }

        public bool IsSynchronizingNow
        {
            get { return _synchronizationManager.IsSynchronizingNow; }
        }

        public ISynchronizationSource CurrentSynchronizationSource
        {
            // Read from user settings on each access. It can be null, and SetSynchronizationSource
            // and GetDefaultSynchronizationSourceCollection both check for that.
            get { return _userSettingsService.CurrentSynchronizationSource; }
        }

        private readonly ILogger _logger;
        private readonly IUserSettingsService _userSettingsService;
        private readonly ISynchronizationManager _synchronizationManager;
        private readonly ILocalMediaService _localMediaService;
        private readonly IEnvironmentInfoService _environmentInfoService;
        private readonly ISynchronizationSourceFactory _synchronizationSourceFactory;
        /// <summary>
        /// Expected total of files, set from each progress report and recomputed on completion. It
        /// stays zero until the first progress event arrives.
        /// </summary>
        private int _filesToSyncAmount;
        /// <summary>
        /// Not-synced count from the latest progress report. OnSynchronizationCompleted adds it to
        /// the local file count.
        /// </summary>
        private int _notSyncedFiles;

        /// <summary>
        /// The media synchronizer is not stored. It is used only to attach the forwarding handlers
        /// below, so the service reacts to it entirely through events.
        /// </summary>
        public SynchronizationService(ISynchronizationManager synchronizationManager,
                                    IMediaSynchronizer mediaSynchronizer,
                                    IUserSettingsService userSettingsService,
                                    ILocalMediaService localMediaService,
                                    IEnvironmentInfoService environmentInfoService,
                                    ISynchronizationSourceFactory synchronizationSourceFactory,
                                    ILogger logger)
        {
            _logger = logger;
            _userSettingsService = userSettingsService;
            _localMediaService = localMediaService;
            _environmentInfoService = environmentInfoService;
            _synchronizationSourceFactory = synchronizationSourceFactory;

            _synchronizationManager = synchronizationManager;
            // The stopped notification comes from the manager, while started and completed come
            // from the media synchronizer.
            _synchronizationManager.SynchronizationStopped += (sender, e) => SynchronizationStopped.RaiseEvent(this);

            mediaSynchronizer.SynchronizationStarted += (sender, e) => SynchronizationStarted.RaiseEvent(this);
            // Routed through OnSynchronizationCompleted so the total is recomputed before
            // subscribers hear of completion.
            mediaSynchronizer.SynchronizationCompleted += (sender, e) => OnSynchronizationCompleted();
            mediaSynchronizer.SyncFileStarted += (sender, e) => SyncFileStarted.RaiseEvent(this, e);
            mediaSynchronizer.SyncFileCompleted += (sender, e) => SyncFileCompleted.RaiseEvent(this, e);
            // Routed through OnSyncProgressChanged so the counters change before
            // FilesToSynchronizeDetected is raised. The synchronizer's progress event is
            // re-published under a different name.
            mediaSynchronizer.SyncProgressChanged += (sender, e) => OnSyncProgressChanged(e);
            mediaSynchronizer.UploadFileStarted += (sender, e) => UploadFileStarted.RaiseEvent(this, e);
            mediaSynchronizer.FileMatched += (sender, e) => FileMatched.RaiseEvent(this, e);
            mediaSynchronizer.UploadFileCompleted += (sender, e) => UploadFileCompleted.RaiseEvent(this, e);
            mediaSynchronizer.DownloadFileStarted += (sender, e) => DownloadFileStarted.RaiseEvent(this, e);
            mediaSynchronizer.DownloadFileCompleted += (sender, e) => DownloadFileCompleted.RaiseEvent(this, e);

            mediaSynchronizer.UploadFileProgressChanged += (sender, e) => UploadFileProgressChanged.RaiseEvent(this, e);
            mediaSynchronizer.DownloadFileProgressChanged += (sender, e) => DownloadFileProgressChanged.RaiseEvent(this, e);
        }

        public void StartSynchronization()
        {
            _logger.Log("SynchronizationService is starting synchronization process...");
            // Passes straight to the manager; this method does not check IsSynchronizingNow first.
            _synchronizationManager.Start();
        }

        public void StopSynchronization()
        {
            _logger.Log("SynchronizationService is stopping synchronization process...");
            _synchronizationManager.Stop();
        }

        public void SetSynchronizationSource(ISynchronizationSource synchronizationSource)
        {
            // Acts only when no source is set yet or IsEqual reports a different source. Passing
            // the current source again does nothing and keeps local media data.
            if (CurrentSynchronizationSource == null || !CurrentSynchronizationSource.IsEqual(synchronizationSource))
            {
                if (IsSynchronizingNow)
                {
                    // Stops a running sync before its local data is cleared below.
                    StopSynchronization();
                }

                // Local media data and the timestamp are reset together, so neither is left over
                // from the previous source.
                _localMediaService.ClearUserMediaData();
                _userSettingsService.LastSyncTimeStamp = -1;
                // The conversion throws for a type it does not handle, and that happens after the
                // clearing above has already run.
                _userSettingsService.SetSynchronizationSource(GetDomainSynchronizationSourceFrom(synchronizationSource));
            }
        }

        /// <summary>
        /// Returns one source per type in a fixed order: iTunes, Windows Media Player, My Music
        /// folder, custom folders. Each one downloads into the user's My Music folder, and the custom-folders
        /// entry starts with no folders.
        /// </summary>
        public IEnumerable<ISynchronizationSource> GetDefaultSynchronizationSourceCollection()
        {
            // Read once and shared as the download folder of all four default sources.
            var myMusicSpecialFolderPath = _environmentInfoService.MyMusicSpecialFolder;

            var synchronizationSourceCollection = new List<ISynchronizationSource>
                                                                {
                                                                    _synchronizationSourceFactory.Create(
                                                                        new SynchronizationSourceEntity
                                                                            {
                                                                                Type = SynchronizationSourceType.Itunes,
                                                                                DownloadFolderPath = myMusicSpecialFolderPath
                                                                            }),
                                            
                                                                     _synchronizationSourceFactory.Create(
                                                                        new SynchronizationSourceEntity
                                                                            {
                                                                                Type = SynchronizationSourceType.Wmp,
                                                                                DownloadFolderPath = myMusicSpecialFolderPath
                                                                            
                                                                            }),
                                                                    _synchronizationSourceFactory.Create(
                                                                        new SynchronizationSourceEntity
                                                                            {
                                                                                Type = SynchronizationSourceType.MyMusicFolder,
                                                                                DownloadFolderPath = myMusicSpecialFolderPath
                                                                            
                                                                            }),
                                                                    _synchronizationSourceFactory.Create(
                                                                        new CustomFoldersSynchronizationSourceEntity
                                                                            {
                                                                                Type = SynchronizationSourceType.CustomFolders,
                                                                                DownloadFolderPath = myMusicSpecialFolderPath,
                                                                                SynchronizationFolders = new List<SynchronizationFolder>()
                                                                            })
                                                                };

            if (CurrentSynchronizationSource != null)
            {
                // Single throws unless exactly one default matches the current type. With the four
                // distinct types above, it throws only when the current source has another type.
                var index = synchronizationSourceCollection.IndexOf(synchronizationSourceCollection.Single(s => s.Type == CurrentSynchronizationSource.Type));
                synchronizationSourceCollection.RemoveAt(index);
                // Swaps in a clone of the current source at the same index, so the fixed order
                // holds. For example, a current CustomFolders source replaces the empty default at
                // index 3 and keeps its configured folders.
                synchronizationSourceCollection.Insert(index, (ISynchronizationSource)CurrentSynchronizationSource.Clone());
            }
            return synchronizationSourceCollection;
        }

        /// <summary>
        /// Builds the persisted entity from a source's type and download folder path. A null source
        /// fails at the switch.
        /// </summary>
        private static SynchronizationSourceEntity GetDomainSynchronizationSourceFrom(ISynchronizationSource synchronizationSource)
        {
            switch (synchronizationSource.Type)
            {
                case SynchronizationSourceType.Itunes:
                case SynchronizationSourceType.Wmp:
                case SynchronizationSourceType.MyMusicFolder:
                    return new SynchronizationSourceEntity
                                      {
                                          Type = synchronizationSource.Type,
                                          DownloadFolderPath = synchronizationSource.DownloadFolderPath
                                      };

                // The cast requires a CustomFolders source to be a
                // CompositeFolderSynchronizationSource. Any other implementation throws
                // InvalidCastException here.
                case SynchronizationSourceType.CustomFolders:
                    return new CustomFoldersSynchronizationSourceEntity
                                      {
                                          Type = synchronizationSource.Type,
                                          DownloadFolderPath = synchronizationSource.DownloadFolderPath,
                                          SynchronizationFolders = ((CompositeFolderSynchronizationSource)synchronizationSource).SynchronizationFolders
                                      };
                default:
                    // Also covers any enum value added later without a case here.
                    throw new ArgumentOutOfRangeException("synchronizationSource.Type");
            }
        }

        private void OnSynchronizationCompleted()
        {
            // Treats the run's local files plus the reported failures as the new total. For
            // example, 7 local files and 2 not synced give 9, so ShouldBeSynchronizedFilesAmount
            // then reports 2.
            _filesToSyncAmount = AlreadySynchronizedFilesAmount + _notSyncedFiles;
            SynchronizationCompleted.RaiseEvent(this);
        }

        private void OnSyncProgressChanged(SyncProgressEventArgs e)
        {
            // Overwrites both counters with the latest report, not accumulating across reports,
            // before forwarding the same arguments.
            _filesToSyncAmount   = e.FilesToSyncAmount;
            _notSyncedFiles      = e.NotSyncedFiles;
            FilesToSynchronizeDetected.RaiseEvent(this, e);
        }
    }
}
