/*
 * Base class for the calculator wrappers. Fingerprint allocates a response buffer and a fresh user
 * buffer, hands both to the subclass, and logs and rethrows any failure except cancellation. The
 * user buffer is kept after the call, so the two handle properties describe the most recent run
 * and must be read only after Fingerprint has run once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using RenlaTro.Common.Logger;

namespace RenlaTro.MMC.GNFPCalc.Interop
{
    internal abstract class Gnfpcalc : IGnfpcalc
    {
        private readonly ILogger _logger;
        private StringBuilder _user;

        protected Gnfpcalc(ILogger logger)
        {
            _logger = logger;
        }

        public bool ShouldChangeFingerprintHandle
        {
            get { return _user.Length > 0; }
        }

        public string NewFingerprintHandle
        {
            // StringBuilder.Replace changes _user itself before it is read, so "user:abc " yields
            // "abc".
            get { return _user.Replace("user:", string.Empty).ToString().Trim(); }
        }

        /// <summary>
        /// On .NET Framework this lets corrupted-state exceptions such as access violations from
        /// native code reach the catch blocks below.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public string Fingerprint(string[] args, int filesNumber, bool useMultipleResults,
            CancellationToken cancellationToken)
        {
            // At least 1,048,576 characters, or 10,240 per file if that is larger: 50 files give
            // 1,048,576 and 200 files give 2,048,000.
            var response = new StringBuilder(Math.Max(1048576, 10240*filesNumber));
            _user = new StringBuilder(10240);

            try
            {
                return Fingerprint(args, response, _user, useMultipleResults, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is passed to the caller without being logged as an error.
                throw;
            }
            catch (Exception exception)
            {
                _logger.LogError("Gnfpcalc throw and exception.", exception);
                throw;
            }
        }

        protected abstract string Fingerprint(string[] args, StringBuilder response, StringBuilder user,
            bool useMultipleResults, CancellationToken cancellationToken);
    }
}
