/*
 * One match for a fingerprinted track: track, album and artist details and descriptive tags.
 */
namespace RenlaTro.Common.Fingerprint
{
    public class TrackInfo
    {
        public string TrackId { get; set; }
        /// <summary>
        /// Every field is a string, Score and TrackNumber included, so callers parse numbers
        /// themselves.
        /// </summary>
        public string Score { get; set; }
        public string TrackUi { get; set; }
        public string TrackName { get; set; }
        public string TrackNumber { get; set; }
        public string AlbumId { get; set; }
        public string AlbumName { get; set; }
        public string AlbumGenre { get; set; }
        public string ArtistName { get; set; }
        public string ArtistId { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Genres, Moods, Tempos, Origins and Eras are each kept as one string.
        /// </summary>
        public string Genres { get; set; }
        public string Moods { get; set; }
        public string Tempos { get; set; }
        public string Origins { get; set; }
        public string Eras { get; set; }
        public string TwitterId { get; set; }
        public string Isrc { get; set; }
        public string MnetTrackId { get; set; }
    }
}
