using System;
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents a source of media which the mm-client synchronizes with</summary>
    public interface ISynchronizationSource : ICloneable
    {
        /// <summary>Gets the type of the synchronization source</summary>
        SynchronizationSourceType Type { get; }

        /// <summary>Gets if the synchronization source is available</summary>
        bool IsAvailable { get; }

        /// <summary>Gets or sets the folder path the media files are downloaded to</summary>
        string DownloadFolderPath { get; set; }

        /// <summary>Gets all media files of the synchronization source</summary>
        /// <returns>The media files of the synchronization source</returns>
        IEnumerable<MediaFile> GetMediaFiles();

        /// <summary>Adds a media file to the synchronization source</summary>
        /// <param name="mediaFile">The media file to be added</param>
        void AddMediaFile(MediaFile mediaFile);

        /// <summary>Compares the synchronization source with another one</summary>
        /// <param name="compareToSynchronizationSource">The synchronization source to compare with</param>
        /// <returns>Returns if both synchronization sources are equal</returns>
        bool IsEqual(ISynchronizationSource compareToSynchronizationSource);
    }
}
