namespace RenlaTro.Common.WebSiteRedirector
{
    public interface IWebSiteRedirector
    {
        /// <summary>
        /// Opens the address in the given browser, or in the default browser when none is given.
        /// </summary>
        void Redirect(string url, string browserPath = null);
    }
}
