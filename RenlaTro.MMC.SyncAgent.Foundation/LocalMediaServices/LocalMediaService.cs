/*
 * Reads and writes the current user's media files and playlists through repositories that all come
 * from one unit of work. Every write method changes a repository and then calls `Save` on that
 * unit of work. Reads are limited to the user reported by `IUserSettingsService` and return an
 * empty sequence when no user is set. `ClearUserMediaData` reuses both getters to find what to
 * delete, then commits both deletions with one save.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.LocalMediaServices
{
    using System.Collections.Generic;
    using System.Linq;

    using RenlaTro.Common.Annotations;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
    using RenlaTro.Repositories.Interfaces;

    [UsedImplicitly]
    public class LocalMediaService : ILocalMediaService
    {
        private readonly IMmcUnitOfWork _unitOfWork;
        private readonly IRepository<UserMediaFile> _userMediaFilesRepository;
        private readonly IRepository<UserMediaPlaylist> _userMediaPlaylistsRepository;
        private readonly IRepository<MediaFile> _mediaFilesRepository;
        private readonly IUserSettingsService _userSettingsService;

        /// <summary>
        /// All three repositories are taken from the same unit of work, so a single `Save` commits
        /// changes made through any of them.
        /// </summary>
        public LocalMediaService(IUserSettingsService userSettingsService, IMmcUnitOfWork unitOfWork)
        {
            _userSettingsService = userSettingsService;
            _unitOfWork = unitOfWork;
            _userMediaFilesRepository = _unitOfWork.GetRepository<UserMediaFile>();
            _userMediaPlaylistsRepository = _unitOfWork.GetRepository<UserMediaPlaylist>();
            _mediaFilesRepository = _unitOfWork.GetRepository<MediaFile>();
        }

        public IEnumerable<UserMediaFile> GetMediaFiles()
        {
            var currentUser = _userSettingsService.CurrentUser;

            if (currentUser != null)
            {
                // The first call queries the user's files with their `MediaFile` included and
                // stores the list on the user object. Later calls return that stored list without
                // querying.
                return currentUser.UserMediaFiles ??
                       (currentUser.UserMediaFiles =
                        _userMediaFilesRepository.GetQuery(m => m.MediaFile).Where(m => m.UserId == currentUser.Id).ToList());
            }

            return Enumerable.Empty<UserMediaFile>();
        }

        public IEnumerable<UserMediaPlaylist> GetMediaPlaylists()
        {
            var currentUser = _userSettingsService.CurrentUser;

            if (currentUser != null)
            {
                // The query result, which includes each playlist and its files, is returned but
                // not stored on the user. Each call made while the user's list is null therefore
                // queries again.
                return currentUser.UserMediaPlaylists ??
                       _userMediaPlaylistsRepository.GetQuery(m => m.MediaPlaylist, m => m.MediaPlaylist.UserMediaFiles).
                           Where(m => m.UserId == currentUser.Id).ToList();
            }

            return new List<UserMediaPlaylist>();
        }

        /// <summary>
        /// Matches by checksum or by path across all users' files. Returns the first match, or null
        /// if nothing matches.
        /// </summary>
        public MediaFile GetSharedMediaFile(MediaFile mediaFile)
        {
            return _mediaFilesRepository.GetQuery().
                FirstOrDefault(m => m.CheckSum == mediaFile.CheckSum || m.Path == mediaFile.Path);
        }

        public void AddMediaFile(UserMediaFile userMediaFile)
        {
            // Requires a current user. Unlike the getters, there is no null check here.
            userMediaFile.UserId = _userSettingsService.CurrentUser.Id;

            _userMediaFilesRepository.Add(userMediaFile);
            _unitOfWork.Save();
        }

        public void UpdateMediaFile(UserMediaFile userMediaFile)
        {
            _userMediaFilesRepository.Update(userMediaFile);
            _unitOfWork.Save();
        }

        public void DeleteMediaFiles(IEnumerable<UserMediaFile> userMediaFiles)
        {
            _userMediaFilesRepository.DeleteAll(userMediaFiles);
            _unitOfWork.Save();
        }

        public void AddMediaPlaylist(UserMediaPlaylist userMediaPlaylist)
        {
            userMediaPlaylist.UserId = _userSettingsService.CurrentUser.Id;

            _userMediaPlaylistsRepository.Add(userMediaPlaylist);
            _unitOfWork.Save();
        }

        public void ClearUserMediaData()
        {
            // If `GetMediaFiles` already cached a list on the user, that cached list is what gets
            // deleted.
            IEnumerable<UserMediaFile> userMediaFiles = GetMediaFiles();
            IEnumerable<UserMediaPlaylist> userMediaPlaylists = GetMediaPlaylists();

            _userMediaFilesRepository.DeleteAll(userMediaFiles);
            _userMediaPlaylistsRepository.DeleteAll(userMediaPlaylists);
            _unitOfWork.Save();
        }

        public void UpdateMediaPlaylist(UserMediaPlaylist userMediaPlaylist)
        {
            _userMediaPlaylistsRepository.Update(userMediaPlaylist);
            _unitOfWork.Save();
        }
    }
}
