// Stands in for the online music account service's data: users, sessions, the file catalogue, each user's media
// and playlists, kept in memory. Callers hold the store's lock (AccountServer does so per request).
namespace MmcServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public class AccountUser
    {
        public int Id;
        public string FirstName;
        public string LastName;
        public string Email;
        public string Password;
        public string HashedPassword;
        public string GracenoteUser;
        public string UserKey;
        public string FacebookToken;
        public string DeviceStatus;
        public int TracksFound;
    }

    public class AccountSession
    {
        public string Id;
        public string Token;
        public AccountUser User;
    }

    public class CatalogueEntry
    {
        public string Checksum;
        public string FingerprintId;
        public string TrackName;
        public string AlbumName;
        public string ArtistName;
        public string FileName;
        public byte[] Content;
    }

    public class AccountMedia
    {
        public int Id;
        public AccountUser Owner;
        public CatalogueEntry Entry;
        public long Stamp;
    }

    public class AccountPlaylist
    {
        public int Id;
        public AccountUser Owner;
        public string Name;
        public readonly List<int> MediaIds = new List<int>();
        public long Stamp;
    }

    public class AccountStore
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly List<AccountUser> _users = new List<AccountUser>();
        private readonly Dictionary<string, AccountSession> _sessions = new Dictionary<string, AccountSession>();
        private readonly List<CatalogueEntry> _catalogue = new List<CatalogueEntry>();
        private readonly List<AccountMedia> _medias = new List<AccountMedia>();
        private readonly List<AccountPlaylist> _playlists = new List<AccountPlaylist>();
        private int _lastId;
        private long _lastStamp;

        public AccountSession FindSession(string sessionId)
        {
            AccountSession session;
            return sessionId != null && _sessions.TryGetValue(sessionId, out session) ? session : null;
        }

        public AccountSession NewSession()
        {
            var session = new AccountSession { Id = Guid.NewGuid().ToString("N").ToUpperInvariant() };
            _sessions.Add(session.Id, session);
            return session;
        }

        public AccountUser FindUser(string email)
        {
            return _users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        public AccountUser AddUser(string firstName, string lastName, string email, string password)
        {
            var user = new AccountUser
                       {
                           Id = ++_lastId,
                           FirstName = firstName,
                           LastName = lastName,
                           Email = email,
                           Password = password,
                           GracenoteUser = Guid.NewGuid().ToString("N"),
                           UserKey = Guid.NewGuid().ToString("N")
                       };
            user.HashedPassword = Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(user.Id + ":" + password)));
            _users.Add(user);
            return user;
        }

        /// <summary>
        /// The user a Facebook access token belongs to; the first use of a token makes its user.
        /// </summary>
        public AccountUser FacebookUser(string accessToken)
        {
            var user = _users.FirstOrDefault(u => u.FacebookToken == accessToken);
            if (user == null)
            {
                var handle = Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(accessToken))).Substring(0, 12);
                user = AddUser("Facebook", handle, "fb-" + handle + "@facebook.invalid", null);
                user.FacebookToken = accessToken;
            }

            return user;
        }

        /// <summary>
        /// The catalogue entry with this checksum, else with this fingerprint id, else a new one.
        /// </summary>
        public CatalogueEntry FindOrAddEntry(string checksum, string fingerprintId)
        {
            var entry = _catalogue.FirstOrDefault(c => checksum != null && string.Equals(c.Checksum, checksum, StringComparison.OrdinalIgnoreCase))
                        ?? _catalogue.FirstOrDefault(c => !string.IsNullOrEmpty(fingerprintId) && c.FingerprintId == fingerprintId);
            if (entry == null)
            {
                entry = new CatalogueEntry { Checksum = checksum, FingerprintId = fingerprintId };
                _catalogue.Add(entry);
            }

            return entry;
        }

        /// <summary>
        /// Stores an uploaded file under its MD5 checksum; the users' media of that entry become downloadable.
        /// </summary>
        public CatalogueEntry StoreFile(string fileName, byte[] content)
        {
            var entry = FindOrAddEntry(Hex(MD5.Create().ComputeHash(content)), null);
            entry.FileName = fileName;
            entry.Content = content;
            foreach (var media in _medias.Where(m => m.Entry == entry))
            {
                media.Stamp = NewStamp();
            }

            return entry;
        }

        public AccountMedia FindOrAddMedia(AccountUser user, CatalogueEntry entry)
        {
            var media = _medias.FirstOrDefault(m => m.Owner == user && m.Entry == entry);
            if (media == null)
            {
                media = new AccountMedia { Id = ++_lastId, Owner = user, Entry = entry, Stamp = NewStamp() };
                _medias.Add(media);
            }

            return media;
        }

        public AccountMedia FindMedia(AccountUser user, int id)
        {
            return _medias.FirstOrDefault(m => m.Owner == user && m.Id == id);
        }

        public IEnumerable<AccountMedia> MediasChangedSince(AccountUser user, long stamp)
        {
            return _medias.Where(m => m.Owner == user && m.Stamp > stamp);
        }

        public AccountPlaylist AddPlaylist(AccountUser user, string name)
        {
            var playlist = new AccountPlaylist { Id = ++_lastId, Owner = user, Name = name, Stamp = NewStamp() };
            _playlists.Add(playlist);
            return playlist;
        }

        public AccountPlaylist FindPlaylist(AccountUser user, int id)
        {
            return _playlists.FirstOrDefault(p => p.Owner == user && p.Id == id);
        }

        /// <summary>
        /// Appends the ids of the user's own media; other ids are skipped.
        /// </summary>
        public void AppendMedias(AccountPlaylist playlist, IEnumerable<int> mediaIds)
        {
            playlist.MediaIds.AddRange(mediaIds.Where(id => FindMedia(playlist.Owner, id) != null));
            playlist.Stamp = NewStamp();
        }

        public IEnumerable<AccountPlaylist> Playlists(AccountUser user)
        {
            return _playlists.Where(p => p.Owner == user);
        }

        /// <summary>
        /// The server's time in milliseconds, strictly increasing, so a change after a sync always has a later stamp.
        /// </summary>
        public long NewStamp()
        {
            _lastStamp = Math.Max((long)(DateTime.UtcNow - Epoch).TotalMilliseconds, _lastStamp + 1);
            return _lastStamp;
        }

        public static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}
