/*
 * Opens an address in a browser by starting a process.
 */
namespace RenlaTro.Common.WebSiteRedirector
{
    using System.Diagnostics;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class WebSiteRedirector : IWebSiteRedirector
    {
        public void Redirect(string url, string browserPath = null)
        {
            if (string.IsNullOrEmpty(browserPath))
            {
                // With no browser given, the address is opened by the system's default handler.
                Process.Start(url);
            }
            else
            {
                // The browser path is the program to start, and the address is passed to it as its
                // argument.
                Process.Start(browserPath, url);
            }
        }
    }
}
