/*
 * Gives the program's folders, its version and a user agent header for SOAP calls.
 */
namespace RenlaTro.Common.SystemUtilities
{
    using System;

    public interface IEnvironmentInfoService
    {
        string ApplicationDirectory { get; }

        Version ApplicationVersion { get; }

        string ApplicationTempDirectory { get; }

        string MyMusicSpecialFolder { get; }

        string GetSoapUserAgentHeader();
    }
}
