/*
 * Base for synchronization sources. It wraps a `SynchronizationSourceEntity` that supplies the
 * type and download folder, and holds a file manager and logger. It also defines the supported
 * audio extensions and the file size limits. `LocateMediaFile` moves a file from its temporary
 * location into an Artist/Album folder under the download folder, then rewrites the `MediaFile`
 * name and path to match the new location.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.Logger;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

    public abstract class SynchronizationSource : ISynchronizationSource
    {
        /// <summary>
        /// A '|'-separated list of wildcards. It is passed to the searcher as-is, and it is also
        /// the source of the extension list below.
        /// </summary>
        public const string MmcMusicSearchPattern = "*.aac|*.aif|*.iff|*.mp3|*.mpa|*.ra|*.wav|*.wma|*.m4a|*.ogg|*.flac";
        /// <summary>
        /// 102,400 bytes. `MaxFileSize` is 104,857,600 bytes. Both bounds are inclusive wherever
        /// they are checked.
        /// </summary>
        public const int MinFileSize = 100 * 1024;        // 100 kB
        public const int MaxFileSize = 100 * 1024 * 1024; // 100 MB

        /// <summary>
        /// Removing '*' and splitting gives ".aac", ".aif" and so on, the dotted form that
        /// `FileInfo.Extension` returns.
        /// </summary>
        private static readonly string[] MmcMusicSupportedExtensionsArray = MmcMusicSearchPattern.Replace("*", String.Empty).Split('|');

        protected readonly ILogger Logger;
        protected readonly SynchronizationSourceEntity SynchronizationSourceEntity;
        protected readonly IFileManager FileManager;

        public SynchronizationSourceType Type
        {
            get
            {
                return SynchronizationSourceEntity.Type;
            }
        }

        public virtual bool IsAvailable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The setter writes to the shared entity, so anything else holding the same entity sees
        /// the change.
        /// </summary>
        public string DownloadFolderPath
        {
            get
            {
                return SynchronizationSourceEntity.DownloadFolderPath;
            }
            set
            {
                SynchronizationSourceEntity.DownloadFolderPath = value;
            }
        }

        protected SynchronizationSource(SynchronizationSourceEntity synchronizationSource, IFileManager fileManager, ILogger logger)
        {
            Logger = logger;
            SynchronizationSourceEntity = synchronizationSource;
            FileManager = fileManager;
        }

        public abstract IEnumerable<MediaFile> GetMediaFiles();

        /// <summary>
        /// The path comparison uses `string.Equals`, which is ordinal and case-sensitive, so
        /// "C:\Music" and "c:\music" are not equal.
        /// </summary>
        public virtual bool IsEqual(ISynchronizationSource compareToSynchronizationSource)
        {
            return Type == compareToSynchronizationSource.Type && DownloadFolderPath.Equals(compareToSynchronizationSource.DownloadFolderPath);
        }

        public abstract void AddMediaFile(MediaFile mediaFile);

        public abstract object Clone();

        /// <summary>
        /// On entry, `mediaFile.Path` is the temporary file and `mediaFile.Name` is the file name
        /// including its extension. If the temporary file is missing, the method logs and returns,
        /// leaving the object unchanged.
        /// </summary>
        protected void LocateMediaFile(MediaFile mediaFile)
        {
            string sourceFilePath = mediaFile.Path;
            if (!File.Exists(sourceFilePath))
            {
                Logger.LogError(String.Format("File to add \"{0}\" does not exist in temp location.", sourceFilePath));
                return;
            }

            string trackDirectoryPath = GetTrackDirectoryPath(SynchronizationSourceEntity.DownloadFolderPath, mediaFile.Artist, mediaFile.Album);
            // With folder D, artist "A", album "B" and name "song.mp3", the destination is
            // D\A\B\song.mp3.
            string destinationFilePath = Path.Combine(trackDirectoryPath, mediaFile.Name);

            if (!Directory.Exists(trackDirectoryPath))
            {
                try
                {
                    Directory.CreateDirectory(trackDirectoryPath);
                }
                catch (ArgumentException e)
                {
                    Logger.LogWarning(String.Format("FolderSynchronizationSource cannot create folder \"{0}\", reason: {1}. It will save file to \"{2}\".", trackDirectoryPath, e.Message, trackDirectoryPath));
                    destinationFilePath = Path.Combine(SynchronizationSourceEntity.DownloadFolderPath, mediaFile.Name);
                }
            }

            // When the destination already exists, the temporary file is not moved. The object is
            // still pointed at the existing destination file.
            if (File.Exists(destinationFilePath))
            {
                Logger.LogWarning(String.Format("File \"{0}\" already exists.", destinationFilePath));
            }
            else
            {
                try
                {
                    File.Move(sourceFilePath, destinationFilePath);
                }
                catch (Exception ex)
                {
                    Logger.LogError(String.Format("File \"{0}\" cannot be moved from temp location to \"{1}\".", sourceFilePath, destinationFilePath), ex);
                }
            }

            // "song.mp3" becomes "song", while `Path` keeps the full destination file path.
            mediaFile.Name = Path.GetFileNameWithoutExtension(mediaFile.Name);
            mediaFile.Path = destinationFilePath;
        }

        /// <summary>
        /// The file passes if the path is non-empty, the file exists, its size is within the
        /// limits, and its extension is in the list, ignoring case. A 5 MB "x.MP3" passes; a 50 kB
        /// one does not.
        /// </summary>
        protected virtual bool IsSupportedMediaFile(string filePath)
        {
            if (String.IsNullOrEmpty(filePath))
            {
                return false;
            }

            var mediaFile = new FileInfo(filePath);

            return mediaFile.Exists && (mediaFile.Length >= MinFileSize && mediaFile.Length <= MaxFileSize) && MmcMusicSupportedExtensionsArray.Contains(mediaFile.Extension, StringComparer.OrdinalIgnoreCase);  
        }

        /// <summary>
        /// Each name is passed through `FileManager.ResolveInvalidPath` with an empty second
        /// argument, and a level is added only if the result is non-empty. With an empty artist and
        /// album "B", the result is folder\B.
        /// </summary>
        private string GetTrackDirectoryPath(string folderPath, string trackArtist, string trackAlbum)
        {
            trackArtist = FileManager.ResolveInvalidPath(trackArtist, String.Empty);
            trackAlbum = FileManager.ResolveInvalidPath(trackAlbum, String.Empty);

            // MP1-559 In case of empty artist or album we don't create folder
            string trackDirectoryPath = folderPath;
            if (!String.IsNullOrEmpty(trackArtist))
            {
                trackDirectoryPath = Path.Combine(trackDirectoryPath, trackArtist);
            }
            if (!String.IsNullOrEmpty(trackAlbum))
            {
                trackDirectoryPath = Path.Combine(trackDirectoryPath, trackAlbum);
            }

            return trackDirectoryPath;
        }
    }
}
