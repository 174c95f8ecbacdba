// Stand-in for the Facebook C# SDK 5.x FacebookOAuthClient: builds the address of the OAuth login dialog
// from the application id and the caller's parameters. No network: the dialog lives on this machine.
namespace Facebook
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FacebookOAuthClient
    {
        public string AppId { get; set; }

        /// <summary>
        /// Where the dialog sends the browser back to, with the token or error in the address.
        /// </summary>
        public Uri RedirectUri { get; set; } = new Uri("http://localhost/connect/login_success.html");

        public Uri GetLoginUrl(IDictionary<string, object> parameters)
        {
            var query = new Dictionary<string, object> { { "client_id", AppId }, { "redirect_uri", RedirectUri } };
            foreach (var parameter in parameters)
            {
                query[parameter.Key] = parameter.Value;
            }

            return new Uri("http://localhost/dialog/oauth?" + string.Join("&", query.Select(p =>
                Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value)))));
        }
    }
}
