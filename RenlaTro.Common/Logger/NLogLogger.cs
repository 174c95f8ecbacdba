/*
 * Passes each ILogger call to NLog at the matching level: Info, Warn or Error.
 */
namespace RenlaTro.Common.Logger
{
    using System;

    using NLog;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class NLogLogger : ILogger
    {
        /// <summary>
        /// Every instance writes to the NLog logger named "RenlaTro", so NLog rules for that name
        /// apply to all output.
        /// </summary>
        private readonly NLog.Logger _logger = LogManager.GetLogger("RenlaTro");

        public void Log(string message)
        {
            _logger.Info(message);
        }

        public void LogWarning(string message)
        {
            _logger.Warn(message);
        }

        public void LogWarning(string message, Exception exception)
        {
            // NLog's overload takes the exception first and the message second.
            _logger.Warn(exception, message);
        }

        public void LogError(string message)
        {
            _logger.Error(message);
        }

        public void LogError(string message, Exception exception)
        {
            _logger.Error(exception, message);
        }
    }
}
