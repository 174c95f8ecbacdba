namespace RenlaTro.Common.WebSiteRedirector
{
    public interface IWebSiteRedirector
    {
        void Redirect(string url, string arguments = null);
    }
}
