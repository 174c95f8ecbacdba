/*
 * Talks to the user content web service to pull account changes since the last sync, add local
 * media files to the account by checksum or fingerprint, and create account playlists or append
 * files to them. Every Sync request goes through GetSyncServiceInfo, which first logs the current
 * user in if no one is logged in. GetUpdatedMedia reads LastSyncTimeStamp from user settings and
 * stores the server's returned time in SyncTimeStamp. The add methods report results through out
 * parameters and a bool, and log and swallow service exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Fingerprint;
using RenlaTro.Common.Logger;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
using RenlaTro.MMC.WebServices;
using RenlaTro.MMC.WebServices.UserContentProxy;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService
{
  [UsedImplicitly]
  public class AccountMediaService : IAccountMediaService
  {
    /// <summary>
    /// Compared with an exact, case-sensitive Equals against the purchase response message, so any
    /// other wording is not treated as a lost session.
    /// </summary>
    private const string ServiceErrorNoSession = "No Session";

    private readonly ILogger _logger;
    private readonly IAuthenticationService _authenticationService;
    private readonly IUserSettingsService _userSettingsService;
    private readonly IUserContentService _userContentService;
    private readonly IEnvironmentInfoService _environmentInfoService;

    /// <summary>
    /// Set only by GetUpdatedMedia when the sync response is non-null, so it keeps its previous
    /// value (0 at first) after a null response.
    /// </summary>
    public long SyncTimeStamp { get; private set; }

    public AccountMediaService(IAuthenticationService authenticationService, IUserSettingsService userSettingsService, IUserContentService userContentService,
      IEnvironmentInfoService environmentInfoService, ILogger logger)
    {
      _logger = logger;
      _authenticationService = authenticationService;
      _userSettingsService = userSettingsService;
      _userContentService = userContentService;
      _environmentInfoService = environmentInfoService;
    }

    /// <summary>
    /// Always returns non-null lists: on a null response both lists stay empty, and absent sections
    /// in a response leave their list empty.
    /// </summary>
    public UpdatedAccountMedia GetUpdatedMedia()
    {
      var syncResponseTo = GetSyncServiceInfo(_userSettingsService.LastSyncTimeStamp);

      var updatedAccountMedia = new UpdatedAccountMedia()
      {
        UpdatedMediaFiles = new List<UserMediaFile>(),
        UpdatedMediaPlaylists = new List<UserMediaPlaylist>()
      };

      if (syncResponseTo == null)
      {
        _logger.LogError("Sync web service returned null.");
        return updatedAccountMedia;
      }

      if (syncResponseTo.updatedUserMedias != null)
      {
        // Entries that are not downloadable are dropped entirely rather than returned with Deleted
        // set.
        var downloadable = syncResponseTo.updatedUserMedias.Where(sm => sm.downloadable);
        updatedAccountMedia.UpdatedMediaFiles = downloadable.Select(CreateFrom).ToList();
      }

      if (syncResponseTo.updatedPlaylists != null)
      {
        // Every playlist is kept, deleted ones included, because CreateFrom carries the server's
        // deleted flag into Deleted.
        updatedAccountMedia.UpdatedMediaPlaylists = syncResponseTo.updatedPlaylists.Select(CreateFrom).ToList();
      }

      // The timestamp comes from the server response, not the local clock.
      SyncTimeStamp = syncResponseTo.milliseconds;

      return updatedAccountMedia;
    }

    /// <summary>
    /// Returns true only when the server's first purchased item has deleteStatus NOT_DELETED or
    /// SOFT_DELETED; a lost session, any other status, an unsuccessful response or an exception all
    /// give false with a null out value.
    /// </summary>
    public bool TryToAddMediaFile(MediaFile mediaFile, TrackInfo trackInfo, out AccountMediaFileInfo accountMediaFileInfo)
    {
      accountMediaFileInfo = null;

      try
      {
        purchaseResponse purchaseResponse;

        // The fingerprint path is taken only for a non-empty id other than "-1"; every other file
        // is matched by checksum plus its name, album and artist.
        if (!string.IsNullOrEmpty(mediaFile.FingerprintId) && (mediaFile.FingerprintId != "-1"))
        {
          fingerprintProvider provider;
          // The local provider's name is uppercased and parsed into the service enum, so a value
          // named "Abc" is tried as "ABC"; if no member matches, the default provider is sent with
          // isProviderSupported false.
          bool isProviderSupported = Enum.TryParse(mediaFile.FingerprintProvider.ToString().ToUpper(), out provider);
          var graceNoteTrackInfo = CreateFrom(trackInfo);

          purchaseResponse = _userContentService.CreateUserMediaFromCatalogByChecksumOrFingerprint(mediaFile.CheckSum, mediaFile.FingerprintId, mediaFile.FingerprintScore, true, provider, isProviderSupported, graceNoteTrackInfo);
        }
        else
        {
          var graceNoteTrackInfo = new graceNoteTrackInfo()
          {
            trackName = mediaFile.Name,
            albumName = mediaFile.Album,
            artistName = mediaFile.Artist
          };

          // Checksum-only request: no fingerprint, score 0, fingerprint flag false and the default
          // provider marked unsupported.
          purchaseResponse = _userContentService.CreateUserMediaFromCatalogByChecksumOrFingerprint(mediaFile.CheckSum, null, 0f, false, default(fingerprintProvider), false, graceNoteTrackInfo);
        }

        // Checked before success, so a lost session always returns false and adds nothing; a login
        // is attempted only when the user is no longer logged in.
        if (purchaseResponse.purchaseResponseMessage != null && purchaseResponse.purchaseResponseMessage.Equals(ServiceErrorNoSession))
        {
          _logger.Log("The session has disconnected. It will try to login back soon.");
          if (!_authenticationService.IsUserLoggedIn)
          {
            _authenticationService.LogIn(_userSettingsService.CurrentUser);
          }
          return false;
        }

        if (IsSuccessfulPurchaseResponse(purchaseResponse))
        {
          var userMedia = purchaseResponse.purchasedContent[0];

          // A soft-deleted server copy still counts as added, but the new UserMediaFile is marked
          // Deleted.
          if (IsServerKnownFile(userMedia))
          {
            // For example, a SOFT_DELETED item with downloadable true gives Deleted true and
            // IsDownloadable true; a NOT_DELETED item gives Deleted false.
            accountMediaFileInfo = new AccountMediaFileInfo() { AddedMediaFile = new UserMediaFile()
            {
              TmusicId = userMedia.id,
              MediaFile = mediaFile,
              Deleted = IsServerCloudFile(userMedia),
            }, IsDownloadable = IsServerDownloadableFile(userMedia), };

            return true;
          }
        }
      }
      catch (Exception ex)
      {
        _logger.LogError(string.Format("UserContentService throw an exception during adding a media file \"{0}\" to account.", mediaFile.Path), ex);
      }

      return false;
    }

    /// <summary>
    /// Matches an account playlist by exact name using a full playlist fetch; a match gets missing
    /// files appended and returns true, otherwise a new playlist is created. A failed fetch is
    /// logged and falls through to creation.
    /// </summary>
    public bool TryToAddOrUpdateMediaPlaylist(MediaPlaylist mediaPlaylist, out UserMediaPlaylist addedOrUpdatedMediaPlaylist)
    {
      addedOrUpdatedMediaPlaylist = null;

      UserMediaPlaylist existingUserMediaPlaylist = null;

      try
      {
        var allUserPlaylists = GetAllUserPlaylists();
        if (allUserPlaylists != null)
        {
          // Only the first playlist with an equal, case-sensitive name is used.
          existingUserMediaPlaylist = allUserPlaylists.Where(p => p.name.Equals(mediaPlaylist.Name)).Select(CreateFrom).FirstOrDefault();
          addedOrUpdatedMediaPlaylist = existingUserMediaPlaylist;
        }
      }
      catch (Exception ex)
      {
        _logger.LogError("UserContentService threw an exception during getting account playlists.", ex);
      }

      if (existingUserMediaPlaylist != null)
      {
        // The out value is this same object, so the caller sees the local player playlist id on
        // the account playlist.
        existingUserMediaPlaylist.MediaPlaylist.PlayerPlaylistId = mediaPlaylist.PlayerPlaylistId;
        // Returns true whatever the append outcome, since UpdatePlaylistMediaFiles logs and
        // swallows its failures.
        UpdatePlaylistMediaFiles(existingUserMediaPlaylist, mediaPlaylist.UserMediaFiles);
        return true;
      }

      try
      {
        // A playlist with no files sends a null id array, as GetMediaFilesTmusicIds returns null
        // for an empty collection.
        int newAccountPlaylistId = _userContentService.CreateUserPlaylist(mediaPlaylist.Name, GetMediaFilesTmusicIds(mediaPlaylist.UserMediaFiles));
        addedOrUpdatedMediaPlaylist = new UserMediaPlaylist()
        {
          TmusicId = newAccountPlaylistId,
          MediaPlaylist = mediaPlaylist
        };

        return true;
      }
      catch (Exception ex)
      {
        _logger.LogError(string.Format("UserContentService threw an exception during adding playlist with id \"{0}\" to account.", mediaPlaylist.Name), ex);
      }

      return false;
    }

    /// <summary>
    /// Merges the local files into the account playlist's in-memory list, then sends only the ids
    /// that were not already present. For example, account ids {1,2} and local ids {2,3}: the join
    /// finds local file 2, Except leaves file 3, which is appended and sent as [3].
    /// </summary>
    private void UpdatePlaylistMediaFiles(UserMediaPlaylist accMediaPlaylist, ICollection<UserMediaFile> userMediaFilesToAdd)
    {
      if (userMediaFilesToAdd == null)
      {
        return;
      }

      var accMediaPlaylistId = accMediaPlaylist.TmusicId;

      int?[] newFileTmusicIds;

      if (accMediaPlaylist.MediaPlaylist.UserMediaFiles != null && accMediaPlaylist.MediaPlaylist.UserMediaFiles.Any())
      {
        var mediaFilesIntersect = userMediaFilesToAdd.Join(accMediaPlaylist.MediaPlaylist.UserMediaFiles, lpl => lpl.TmusicId, apl => apl.TmusicId, (lpl, apl) => lpl);
        var mediaFilesToAdd = userMediaFilesToAdd.Except(mediaFilesIntersect).ToList();

        foreach (var mfl in mediaFilesToAdd)
        {
          accMediaPlaylist.MediaPlaylist.UserMediaFiles.Add(mfl);
        }

        newFileTmusicIds = mediaFilesToAdd.ConvertAll(x => (int?)x.TmusicId).ToArray();
      }
      else
      {
        // A null or empty account list is replaced by a copy of all local files, and every id is
        // sent.
        accMediaPlaylist.MediaPlaylist.UserMediaFiles = userMediaFilesToAdd.ToList();
        newFileTmusicIds = userMediaFilesToAdd.ToList().ConvertAll(x => (int?)x.TmusicId).ToArray();
      }

      // No server call is made when nothing is new.
      if (newFileTmusicIds.Any())
      {
        try
        {
          // A false result is only logged; the caller is not told.
          if (!_userContentService.AppendUserMediasToPlaylist(accMediaPlaylistId, newFileTmusicIds))
          {
            _logger.LogError(string.Format("appendUserMediasToPlaylist falied to add files to playlist id = {0}", accMediaPlaylistId));
          }
        }
        catch (Exception ex)
        {
          _logger.LogError(string.Format("UserContentService throw an exception during adding media files to account playlist with id \"{0}\".", accMediaPlaylistId), ex);
        }
      }
    }

    private IEnumerable<syncPlaylist> GetAllUserPlaylists()
    {
      // Passes -1 instead of the stored timestamp and reads only the playlists section;
      // SyncTimeStamp is not changed here.
      return GetSyncServiceInfo(-1).updatedPlaylists;
    }

    /// <summary>
    /// Builds the request from the given timestamp and the application version string, logging in
    /// before the Sync call if needed.
    /// </summary>
    private syncResponseTO GetSyncServiceInfo(long lastSyncTimeStamp)
    {
      var syncRequestTo = new syncRequestTO()
      {
        milliseconds = lastSyncTimeStamp,
        version = _environmentInfoService.ApplicationVersion.ToString(),
      };

      if (!_authenticationService.IsUserLoggedIn)
      {
        _authenticationService.LogIn(_userSettingsService.CurrentUser);
      }

      return _userContentService.Sync(syncRequestTo);
    }

    /// <summary>
    /// Returns null rather than an empty array for null or empty input.
    /// </summary>
    [CanBeNull]
    private static int?[] GetMediaFilesTmusicIds([CanBeNull] ICollection<UserMediaFile> userMediaFiles)
    {
      if (userMediaFiles == null || !userMediaFiles.Any())
      {
        return null;
      }

      return userMediaFiles.Select(m => m.TmusicId).ToList().ConvertAll(x => (int?)x).ToArray();
    }

    /// <summary>
    /// All three conditions must hold: the status is marked specified, it equals SUCCESS, and
    /// content is present.
    /// </summary>
    private static bool IsSuccessfulPurchaseResponse(purchaseResponse purchaseResponse)
    {
      return purchaseResponse.purchaseResponseStatusSpecified &&
             purchaseResponse.purchaseResponseStatus.Equals(purchaseResponseStatus.SUCCESS) &&
             purchaseResponse.purchasedContent != null;
    }

    private static bool IsServerDownloadableFile(userMedia userMedia)
    {
      return IsServerKnownFile(userMedia) && userMedia.downloadable;
    }

    /// <summary>
    /// Any deleteStatus other than NOT_DELETED or SOFT_DELETED, and a null item, count as unknown.
    /// </summary>
    private static bool IsServerKnownFile(userContent userContent)
    {
      return (IsServerplayableFile(userContent) || IsServerCloudFile(userContent));
    }

    private static bool IsServerCloudFile(userContent userContent)
    {
      return (userContent != null && userContent.deleteStatus.Equals(deleteStatus.SOFT_DELETED));
    }

    private static bool IsServerplayableFile(userContent userContent)
    {
      return (userContent != null && userContent.deleteStatus.Equals(deleteStatus.NOT_DELETED));
    }

    /// <summary>
    /// Members carry only their ids; a null mediasInPlaylists leaves UserMediaFiles null, which
    /// UpdatePlaylistMediaFiles treats as empty.
    /// </summary>
    private static UserMediaPlaylist CreateFrom([NotNull] syncPlaylist playlist)
    {
      return new UserMediaPlaylist()
      {
        TmusicId = playlist.id,
        Deleted = playlist.deleted,
        MediaPlaylist = new MediaPlaylist()
        {
          Name = playlist.name,
          UserMediaFiles = playlist.mediasInPlaylists != null ? playlist.mediasInPlaylists.Select(m => new UserMediaFile() { TmusicId = m.id }).Where(m => m != null).ToList() : null
        }
      };
    }

    /// <summary>
    /// Deleted is true when the server marks the item deleted or not synced; for example deleted
    /// false with synced false gives Deleted true.
    /// </summary>
    private static UserMediaFile CreateFrom([NotNull] syncUserMedia syncUserMedia)
    {
      return new UserMediaFile()
      {
        TmusicId = syncUserMedia.id,
        Deleted = syncUserMedia.deleted || !syncUserMedia.synced,
        MediaFile = new MediaFile()
        {
          Name = syncUserMedia.name,
          Album = syncUserMedia.albumName,
          Artist = syncUserMedia.artistName,
          CheckSum = syncUserMedia.checksum,
          FingerprintId = syncUserMedia.fingerprintId
        }
      };
    }

    /// <summary>
    /// Copies the track metadata field by field for the fingerprint request.
    /// </summary>
    private static graceNoteTrackInfo CreateFrom(TrackInfo trackInfo)
    {
      return new graceNoteTrackInfo()
      {
        trackId = trackInfo.TrackId,
        trackUI = trackInfo.TrackUi,
        trackName = trackInfo.TrackName,
        trackNumber = trackInfo.TrackNumber,
        albumId = trackInfo.AlbumId,
        albumName = trackInfo.AlbumName,
        albumGenre = trackInfo.AlbumGenre,
        artistName = trackInfo.ArtistName,
        artistId = trackInfo.ArtistId,
        label = trackInfo.Label,
        score = trackInfo.Score,
        genre = trackInfo.Genres,
        mood = trackInfo.Moods,
        tempo = trackInfo.Tempos,
        origin = trackInfo.Origins,
        era = trackInfo.Eras,
        twitterid = trackInfo.TwitterId,
        isrc = trackInfo.Isrc,
        mnettrackid = trackInfo.MnetTrackId,
      };
    }
  }
}
