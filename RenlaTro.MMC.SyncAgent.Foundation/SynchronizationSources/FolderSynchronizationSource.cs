/*
 * Treats a local folder as a synchronization source. It lists the music files found anywhere under
 * `DownloadFolderPath`, keeping only those whose size is within the limits and returning each as a
 * `MediaFile` with just its path set. Adding a file moves it into the folder through the base
 * class's `LocateMediaFile`. `Clone` builds a new entity holding the type and folder path, and
 * shares the searcher, file manager and logger with the original.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.Logger;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

    public class FolderSynchronizationSource : SynchronizationSource
    {
        protected readonly IFileSystemSearcher FileSystemSearcher;

        public FolderSynchronizationSource(SynchronizationSourceEntity synchronizationSource, 
                                           IFileSystemSearcher fileSystemSearcher, 
                                           IFileManager fileManager, 
                                           ILogger logger) : base(synchronizationSource, fileManager, logger)
        {
            FileSystemSearcher = fileSystemSearcher;
        }

        public override IEnumerable<MediaFile> GetMediaFiles()
        {
            // The search pattern filters by extension, so the filter that follows only needs to
            // check size.
            return FileSystemSearcher.GetDirectoryFiles(DownloadFolderPath, MmcMusicSearchPattern, searchNestedFolders: true)
                              .Where(f => IsSupportedMediaFile(f.FullName))
                              .Select(CreateFrom);
        }

        public override void AddMediaFile(MediaFile mediaFile)
        {
            LocateMediaFile(mediaFile);
        }

        public override object Clone()
        {
            // A new entity is created so that setting `DownloadFolderPath` on the clone leaves the
            // original's entity unchanged.
            var synchronizationSourceEntity = new SynchronizationSourceEntity
            {
                Type = SynchronizationSourceEntity.Type,
                DownloadFolderPath = SynchronizationSourceEntity.DownloadFolderPath
            };

            return new FolderSynchronizationSource(synchronizationSourceEntity, FileSystemSearcher, FileManager, Logger);
        }

        protected static MediaFile CreateFrom(FileInfo fileInfo)
        {
            // Only `Path` is filled in. Name, artist and other details stay unset.
            return new MediaFile
            {
                Path = fileInfo.FullName,
            };
        }

        /// <summary>
        /// Checks size only, using inclusive bounds. Unlike the base version it does not check for
        /// a null path, existence or extension, and `FileInfo.Length` throws if the file is
        /// missing.
        /// </summary>
        protected override bool IsSupportedMediaFile(string filePath)
        {
            long mediaFileSize = new FileInfo(filePath).Length;
            return MinFileSize <= mediaFileSize && mediaFileSize <= MaxFileSize;
        }
    }
}
