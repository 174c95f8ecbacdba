/*
 * Writes information, warning and error messages; warnings and errors can carry an exception.
 */
namespace RenlaTro.Common.Logger
{
    using System;

    public interface ILogger
    {
        void Log(string message);

        void LogWarning(string message);

        void LogWarning(string message, Exception exception);

        void LogError(string message);

        void LogError(string message, Exception exception);
    }
}
