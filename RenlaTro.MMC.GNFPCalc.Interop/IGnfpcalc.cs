/*
 * The contract GraceNoteFingerprinter uses to run the calculator and read the handle state
 * afterward.
 */
using System.Threading;

namespace RenlaTro.MMC.GNFPCalc.Interop
{
    internal interface IGnfpcalc
    {
        bool ShouldChangeFingerprintHandle { get; }
        string NewFingerprintHandle { get; }
        string Fingerprint(string[] args, int filesNumber, bool useMultipleResults, CancellationToken cancellationToken);
    }
}
