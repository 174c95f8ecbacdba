// Stands in for the iTunes COM type library (Interop.iTunesLib): the members that ItunesProxy and
// ItunesSynchronizationSource use. Every iTunesApp shares one in-memory, process-wide library that holds the
// files and playlists added to it; a track's name, artist and album are read from the file's tags.
namespace iTunesLib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public enum ITTrackKind
    {
        ITTrackKindFile = 1
    }

    public enum ITUserPlaylistSpecialKind
    {
        ITUserPlaylistSpecialKindNone = 0
    }

    public interface IITOperationStatus
    {
        bool InProgress { get; }
    }

    public interface IITTrack
    {
        string Name { get; }
        string Artist { get; }
        string Album { get; }
        ITTrackKind Kind { get; }
    }

    public interface IITFileOrCDTrack : IITTrack
    {
        string Location { get; }
    }

    public interface IITPlaylist
    {
        string Name { get; }
        int playlistID { get; }
        IEnumerable Tracks { get; }
    }

    public interface IITLibraryPlaylist : IITPlaylist
    {
        IITOperationStatus AddFile(string filePath);
    }

    public interface IITUserPlaylist : IITPlaylist
    {
        bool Smart { get; }
        ITUserPlaylistSpecialKind SpecialKind { get; }
        IITOperationStatus AddFile(string filePath);
    }

    public interface IITSource
    {
        IEnumerable Playlists { get; }
    }

    /// <summary>
    /// Creating an iTunesApp here starts nothing and needs no iTunes installed, unlike the COM
    /// class, which launches the iTunes application.
    /// </summary>
    public class iTunesApp
    {
        private static readonly Library Shared = new Library();

        /// <summary>Nothing is ever played here.</summary>
        public IITTrack CurrentTrack
        {
            get { return null; }
        }

        public IITSource LibrarySource
        {
            get { return Shared; }
        }

        public IITLibraryPlaylist LibraryPlaylist
        {
            get { return Shared; }
        }

        public IITPlaylist CreatePlaylist(string playlistName)
        {
            return Shared.CreatePlaylist(playlistName);
        }
    }

    internal class Library : IITSource, IITLibraryPlaylist
    {
        private readonly List<FileTrack> _tracks = new List<FileTrack>();
        private readonly List<UserPlaylist> _playlists = new List<UserPlaylist>();

        public string Name
        {
            get { return "Library"; }
        }

        public int playlistID
        {
            get { return 1; }
        }

        public IEnumerable Tracks
        {
            get { lock (this) return _tracks.ToArray(); }
        }

        public IEnumerable Playlists
        {
            get { lock (this) return _playlists.ToArray(); }
        }

        public IITOperationStatus AddFile(string filePath)
        {
            return FindOrAdd(filePath) == null ? null : new OperationStatus();
        }

        public UserPlaylist CreatePlaylist(string playlistName)
        {
            lock (this)
            {
                var playlist = new UserPlaylist(this, playlistName, playlistID + _playlists.Count + 1);
                _playlists.Add(playlist);
                return playlist;
            }
        }

        /// <summary>A file already in the library keeps its track; a missing file adds nothing.</summary>
        public FileTrack FindOrAdd(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            lock (this)
            {
                var track = _tracks.FirstOrDefault(t => string.Equals(t.Location, filePath, StringComparison.OrdinalIgnoreCase));
                if (track == null)
                {
                    track = new FileTrack(filePath);
                    _tracks.Add(track);
                }

                return track;
            }
        }
    }

    internal class UserPlaylist : IITUserPlaylist
    {
        private readonly Library _library;
        private readonly List<FileTrack> _tracks = new List<FileTrack>();

        public UserPlaylist(Library library, string name, int id)
        {
            _library = library;
            Name = name;
            playlistID = id;
        }

        public string Name { get; }

        public int playlistID { get; }

        /// <summary>
        /// Always false in this stub, so no playlist here is smart, whereas iTunes reports true for
        /// its smart playlists.
        /// </summary>
        public bool Smart
        {
            get { return false; }
        }

        /// <summary>
        /// Always None in this stub, whereas iTunes gives other kinds for its built-in special
        /// playlists.
        /// </summary>
        public ITUserPlaylistSpecialKind SpecialKind
        {
            get { return ITUserPlaylistSpecialKind.ITUserPlaylistSpecialKindNone; }
        }

        public IEnumerable Tracks
        {
            get { lock (_tracks) return _tracks.ToArray(); }
        }

        /// <summary>Adds the file to the library too, as iTunes does.</summary>
        public IITOperationStatus AddFile(string filePath)
        {
            var track = _library.FindOrAdd(filePath);
            if (track == null)
            {
                return null;
            }

            lock (_tracks)
            {
                _tracks.Add(track);
            }

            return new OperationStatus();
        }
    }

    internal class FileTrack : IITFileOrCDTrack
    {
        public FileTrack(string filePath)
        {
            Location = filePath;
            Name = Path.GetFileNameWithoutExtension(filePath);
            try
            {
                using (var file = TagLib.File.Create(filePath))
                {
                    Name = string.IsNullOrEmpty(file.Tag.Title) ? Name : file.Tag.Title;
                    Artist = file.Tag.FirstPerformer;
                    Album = file.Tag.Album;
                }
            }
            catch (Exception exception) when (exception is TagLib.UnsupportedFormatException || exception is TagLib.CorruptFileException || exception is IOException)
            {
            }
        }

        public string Location { get; }
        public string Name { get; }
        public string Artist { get; }
        public string Album { get; }

        public ITTrackKind Kind
        {
            get { return ITTrackKind.ITTrackKindFile; }
        }
    }

    /// <summary>Files are added at once, so no operation is ever in progress.</summary>
    internal class OperationStatus : IITOperationStatus
    {
        public bool InProgress
        {
            get { return false; }
        }
    }
}
