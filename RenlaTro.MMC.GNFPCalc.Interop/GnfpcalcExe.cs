/*
 * Runs the calculator as a separate 32-bit process and reads its standard output as UTF-8. The
 * reader watches the cancellation token, and the process is killed if cancellation is requested.
 * The output is split at the "user" marker: the text before the marker goes into the response
 * buffer and the text after it goes into the user buffer with a "user:" prefix, which the base
 * class strips later. useMultipleResults has no effect on this path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using RenlaTro.Common.Logger;

namespace RenlaTro.MMC.GNFPCalc.Interop
{
    internal class GnfpcalcExe : Gnfpcalc
    {
        private const string GracenoteExe = @"x86\GnfpcalcLib.exe";

        public GnfpcalcExe(ILogger logger) : base(logger)
        {
        }

        protected override string Fingerprint(string[] args, StringBuilder response, StringBuilder user,
            bool useMultipleResults, CancellationToken cancellationToken)
        {
            // Rebuilds the command line from the first seven arguments plus the file paths that
            // exist, with each path quoted.
            var preparedArguments = PrepareArguments(args);

            var processStartInfo = new ProcessStartInfo
            {
                FileName = GracenoteExe,
                Arguments = preparedArguments,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
                StandardOutputEncoding = Encoding.UTF8
            };

            using (var process = new Process {StartInfo = processStartInfo})
            {
                // Output is read before the process exits, and no exit wait follows; end of stream
                // ends the read.
                process.Start();

                string rawOutput;
                try
                {
                    rawOutput = ReadProcessOutputToEnd(process, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // The process is stopped before cancellation is rethrown.
                    process.Kill();
                    throw;
                }

                var positionOfUserString = rawOutput.IndexOf("\"user\": ", StringComparison.Ordinal);
                // 8 is the length of the marker "user": plus its trailing space, so the substring
                // starts at the handle. Output without the marker carries no handle.
                var rawUser = positionOfUserString < 0 ? string.Empty : rawOutput.Substring(positionOfUserString + 8);
                // With no marker, or nothing after it, the user buffer stays empty and
                // ShouldChangeFingerprintHandle reports false.
                if (!string.IsNullOrEmpty(rawUser))
                {
                    user.Append($"user:{rawUser}");
                }

                // Only the text before the user marker is kept as the JSON result; without the marker all of it is.
                var fingerprintedString = positionOfUserString < 0 ? rawOutput : rawOutput.Substring(0, positionOfUserString);
                response.Append(fingerprintedString);
            }

            return response.ToString();
        }

        private static string ReadProcessOutputToEnd(Process process, CancellationToken cancellationToken)
        {
            // Reads raw bytes in 1,024-byte chunks so cancellation can be checked between waits.
            var stream = process.StandardOutput.BaseStream;
            var fullStringBuilder = new StringBuilder();
            const int Size = 1024;
            var b = new byte[Size];
            var decoder = Encoding.UTF8.GetDecoder();
            // Sized for the most characters 1,024 bytes can decode to, so one chunk always fits.
            var chars = new char[Encoding.UTF8.GetMaxCharCount(Size)];
            int readBytesCount;
            do
            {
                var asyncResult = stream.BeginRead(b, 0, b.Length, null, null);
                var waitHandle = asyncResult.AsyncWaitHandle;
                // Checks for cancellation every 250 ms while a read is pending. When cancellation
                // is requested, the pending read is left unfinished.
                while (!waitHandle.WaitOne(250))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }

                readBytesCount = stream.EndRead(asyncResult);
                // The decoder keeps state between chunks, so a multi-byte UTF-8 sequence that is
                // split across two reads still decodes. Passing true when zero bytes are read
                // flushes any pending bytes.
                var charsCount = decoder.GetChars(b, 0, readBytesCount, chars, 0, readBytesCount == 0);
                fullStringBuilder.Append(chars, 0, charsCount);
            }
            while (readBytesCount > 0);

            return fullStringBuilder.ToString();
        }

        private static string PrepareArguments(IEnumerable<string> args)
        {
            var argsList = args.ToList();
            // Throws if fewer than seven arguments are passed. These seven leading arguments are
            // joined as they are, without quotes.
            var validatedArgs = argsList.GetRange(0, 7);

            // Keeps only arguments that name existing files; a missing path is dropped without an
            // error.
            var files = argsList.Where(File.Exists);
            validatedArgs.AddRange(files.Select(fp => "\"" + fp + "\""));

            return string.Join(" ", validatedArgs);
        }
    }
}
