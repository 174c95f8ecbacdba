// Stands in for the Windows Media Player COM type library (Interop.WMPLib): the members that WmpProxy and
// WmpSynchronizationSource use. Every WindowsMediaPlayer shares one in-memory, process-wide library that holds
// the media and playlists added to it; a media's name, artist, album and duration are read from the file.
namespace WMPLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public interface IWMPMedia
    {
        string sourceURL { get; }
        string name { get; }
        /// <summary>In seconds; 0 for a file that holds no audio or video.</summary>
        double duration { get; }
        string getItemInfo(string bstrItemName);
        void setItemInfo(string bstrItemName, string bstrVal);
    }

    public interface IWMPPlaylist
    {
        int count { get; }
        IWMPMedia this[int lIndex] { get; }
        void appendItem(IWMPMedia pIWMPMedia);
        string getItemInfo(string bstrName);
        void setItemInfo(string bstrName, string bstrValue);
    }

    public interface IWMPPlaylistArray
    {
        int count { get; }
        IWMPPlaylist Item(int lIndex);
    }

    public interface IWMPPlaylistCollection
    {
        IWMPPlaylistArray getAll();
        IWMPPlaylist newPlaylist(string bstrName);
    }

    public interface IWMPMediaCollection
    {
        IWMPPlaylist getAll();
        IWMPMedia add(string bstrURL);
    }

    public class WindowsMediaPlayer
    {
        /// <summary>
        /// One library for the whole process, held in memory and gone when the process ends, while
        /// the player's library belongs to the user and is kept across runs.
        /// </summary>
        private static readonly Library Shared = new Library();

        public IWMPPlaylistCollection playlistCollection
        {
            get { return Shared; }
        }

        public IWMPMediaCollection mediaCollection
        {
            get { return Shared; }
        }

        /// <summary>A media for the file that is not added to the library.</summary>
        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }
    }

    internal class Library : IWMPPlaylistCollection, IWMPMediaCollection
    {
        private readonly Playlist _allMedia = new Playlist();
        private readonly List<IWMPPlaylist> _playlists = new List<IWMPPlaylist>();

        public IWMPPlaylistArray getAll()
        {
            lock (_playlists) return new PlaylistArray(_playlists.ToArray());
        }

        public IWMPPlaylist newPlaylist(string bstrName)
        {
            var playlist = new Playlist();
            playlist.setItemInfo("title", bstrName);
            lock (_playlists) _playlists.Add(playlist);
            return playlist;
        }

        IWMPPlaylist IWMPMediaCollection.getAll()
        {
            return _allMedia;
        }

        /// <summary>A file already in the library keeps its media.</summary>
        public IWMPMedia add(string bstrURL)
        {
            lock (_allMedia.Items)
            {
                var media = _allMedia.Items.FirstOrDefault(m => string.Equals(m.sourceURL, bstrURL, StringComparison.OrdinalIgnoreCase));
                if (media == null)
                {
                    media = new Media(bstrURL);
                    _allMedia.appendItem(media);
                }

                return media;
            }
        }
    }

    internal class PlaylistArray : IWMPPlaylistArray
    {
        private readonly IWMPPlaylist[] _playlists;

        public PlaylistArray(IWMPPlaylist[] playlists)
        {
            _playlists = playlists;
        }

        public int count
        {
            get { return _playlists.Length; }
        }

        public IWMPPlaylist Item(int lIndex)
        {
            return _playlists[lIndex];
        }
    }

    /// <summary>Attributes not set read back as an empty string, as in the player.</summary>
    internal class ItemInfo
    {
        private readonly Dictionary<string, string> _info = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string getItemInfo(string bstrName)
        {
            lock (_info) return _info.TryGetValue(bstrName, out var value) ? value : string.Empty;
        }

        public void setItemInfo(string bstrName, string bstrValue)
        {
            lock (_info) _info[bstrName] = bstrValue;
        }
    }

    internal class Playlist : ItemInfo, IWMPPlaylist
    {
        public readonly List<IWMPMedia> Items = new List<IWMPMedia>();

        public int count
        {
            get { lock (Items) return Items.Count; }
        }

        public IWMPMedia this[int lIndex]
        {
            get { lock (Items) return Items[lIndex]; }
        }

        public void appendItem(IWMPMedia pIWMPMedia)
        {
            lock (Items) Items.Add(pIWMPMedia);
        }
    }

    internal class Media : ItemInfo, IWMPMedia
    {
        public Media(string path)
        {
            sourceURL = path;
            name = Path.GetFileNameWithoutExtension(path);
            try
            {
                using (var file = TagLib.File.Create(path))
                {
                    name = string.IsNullOrEmpty(file.Tag.Title) ? name : file.Tag.Title;
                    setItemInfo("Artist", file.Tag.FirstPerformer ?? string.Empty);
                    setItemInfo("Album", file.Tag.Album ?? string.Empty);
                    duration = file.Properties?.Duration.TotalSeconds ?? 0;
                }
            }
            catch (Exception exception) when (exception is TagLib.UnsupportedFormatException || exception is TagLib.CorruptFileException || exception is IOException)
            {
            }
        }

        public string sourceURL { get; }
        public string name { get; }
        public double duration { get; }
    }
}
