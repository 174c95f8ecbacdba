/*
 * Fingerprints the given files under a handle and returns the response. The call takes a
 * cancellation token, and useMultipleResults is false unless passed.
 */
namespace RenlaTro.Common.Fingerprint
{
    using System.Collections.Generic;
    using System.Threading;

    public interface IFingerprinter
    {
        FingerprintResponse Fingerprint(string fingerprintHandle, ICollection<string> filePaths, CancellationToken cancellationToken, bool useMultipleResults = false);
    }
}
