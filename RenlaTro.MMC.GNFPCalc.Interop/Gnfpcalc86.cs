/*
 * Runs the calculator in-process through the 32-bit native library from the x86 folder and picks
 * the single-result or multiple-result export. Response text is marshaled as UTF-16 and user text
 * as ANSI, each with a length limit. The written text comes back in the StringBuilders, which the
 * base class reads afterward.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using RenlaTro.Common.Logger;

namespace RenlaTro.MMC.GNFPCalc.Interop
{
    internal class Gnfpcalc86 : Gnfpcalc
    {
        private const string GracenoteLib = @"x86\GnfpcalcLib.dll";

        [DllImport(GracenoteLib, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gnfpcalc_doGraceNote(int argsCount,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] args,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder response, int maxLength,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder userString, int maxUserLength);

        [DllImport(GracenoteLib, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gnfpcalc_doGraceNoteMultiple(int argsCount,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] args,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder response, int maxLength,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder userString, int maxUserLength);

        public Gnfpcalc86(ILogger logger) : base(logger)
        {
        }

        protected override string Fingerprint(string[] args, StringBuilder response, StringBuilder user,
            bool useMultipleResults, CancellationToken cancellationToken)
        {
            if (!useMultipleResults)
            {
                // The limits are one less than each buffer's capacity, which leaves space for the
                // terminating null the native code writes.
                gnfpcalc_doGraceNote(args.Length, args, response, response.Capacity - 1, user, user.Capacity - 1);
            }
            else
            {
                gnfpcalc_doGraceNoteMultiple(args.Length, args, response, response.Capacity - 1, user,
                    user.Capacity - 1);
            }

            // The marshaler has copied the native output into response by this point.
            return response.ToString();
        }
    }
}
