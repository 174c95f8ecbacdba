using System;
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents api for iMediaCarousel mm-client synchronization service</summary>
    public interface ISynchronizationService
    {
        /// <summary>Gets the number of mm-client account media files which should be synchronized</summary>
        int ShouldBeSynchronizedFilesAmount { get; }

        /// <summary>Gets the number of already synchronized mm-client account media files</summary>
        int AlreadySynchronizedFilesAmount { get; }

        /// <summary>Represents if mm-client is currently synchronized</summary>
        bool IsSynchronizingNow { get; }

        /// <summary>Gets the current synchronization source of the current mm-client</summary>
        ISynchronizationSource CurrentSynchronizationSource { get; }

        /// <summary>Raised on synchronization started</summary>
        event EventHandler SynchronizationStarted;

        /// <summary>Raised on synchronization stopped</summary>
        event EventHandler SynchronizationStopped;

        /// <summary>Raised on synchronization completed</summary>
        event EventHandler SynchronizationCompleted;

        /// <summary>Raised on synchronization process of tranfer file process started</summary>
        event EventHandler<TransferFileEventArgs> SyncFileStarted;

        /// <summary>Raised on synchronization process of tranfer file process completed</summary>
        event EventHandler<TransferFileEventArgs> SyncFileCompleted;

        /// <summary>Raised on mm-client account media files to be synchronized have been detected</summary>
        event EventHandler<SyncProgressEventArgs> FilesToSynchronizeDetected;

        /// <summary>Raised on uploading of file process started</summary>
        event EventHandler<TransferFileEventArgs> UploadFileStarted;

        /// <summary>Raised on file matched with the mm-client account media</summary>
        event EventHandler<TransferFileEventArgs> FileMatched;

        /// <summary>Raised on uploading of file process completed</summary>
        event EventHandler<TransferFileEventArgs> UploadFileCompleted;

        /// <summary>Raised on downloading of file process started</summary>
        event EventHandler<TransferFileEventArgs> DownloadFileStarted;

        /// <summary>Raised on downloading of file process completed</summary>
        event EventHandler<TransferFileEventArgs> DownloadFileCompleted;

        /// <summary>Raised on uploading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> UploadFileProgressChanged;

        /// <summary>Raised on downloading of file process progress changed</summary>
        event EventHandler<FileTransferProgressChangedEventArgs> DownloadFileProgressChanged;

        /// <summary>Starts the synchronization</summary>
        void StartSynchronization();

        /// <summary>Stops the synchronization</summary>
        void StopSynchronization();

        /// <summary>Sets new current synchronization source of the mm-client</summary>
        /// <param name="synchronizationSource">The synchronization source</param>
        void SetSynchronizationSource(ISynchronizationSource synchronizationSource);

        /// <summary>
        /// Gets the sources offered to the user by default. Each one returned can be passed to
        /// SetSynchronizationSource to make it the current source. The same ISynchronizationSource
        /// instances can be compared with IsEqual to tell whether a candidate is already current,
        /// and cloned through ICloneable before being stored, so the default list itself is left
        /// unchanged when the user picks one of its entries.
        /// </summary>
        IEnumerable<ISynchronizationSource> GetDefaultSynchronizationSourceCollection();
    }
}
