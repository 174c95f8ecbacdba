namespace RenlaTro.Common
{
    using System;
    using System.Net;

    /// <summary>
    /// A web client whose requests carry the given cookies, so they share the session of the other callers.
    /// </summary>
    public class ExtendedWebClient : WebClient
    {
        private readonly CookieContainer _cookieContainer;

        public ExtendedWebClient(CookieContainer cookieContainer)
        {
            _cookieContainer = cookieContainer;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            var httpWebRequest = request as HttpWebRequest;
            if (httpWebRequest != null)
            {
                httpWebRequest.CookieContainer = _cookieContainer;
            }

            return request;
        }
    }
}
