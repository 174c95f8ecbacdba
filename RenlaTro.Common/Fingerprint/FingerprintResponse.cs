/*
 * Result of a fingerprint call: whether it succeeded, a new handle the caller may switch to, and
 * the tracks found.
 */
namespace RenlaTro.Common.Fingerprint
{
    using System.Collections.Generic;

    public class FingerprintResponse
    {
        public bool IsSuccessful { get; set; }

        public bool ShouldChangeFingerprintHandle { get; set; }

        public string NewFingerprintHandle { get; set; }

        public List<Track> Tracks { get; set; }
    }
}
