namespace RenlaTro.Common.Fingerprint
{
    using System.Collections.Generic;

    /// <summary>
    /// One fingerprinted file and what the fingerprint tool matched it to.
    /// </summary>
    public class Track
    {
        public Track()
        {
            TrackInfos = new List<TrackInfo>();
        }

        public string Path { get; set; }

        public string CheckSum { get; set; }

        public List<TrackInfo> TrackInfos { get; set; }
    }
}
