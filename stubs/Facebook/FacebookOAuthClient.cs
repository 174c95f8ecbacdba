// Stand-in for the Facebook C# SDK 5.x FacebookOAuthClient: builds the address of the OAuth login dialog
// from the application id and the caller's parameters. The dialog is served by the account stand-in
// (stubs/MmcServer) at the appSettings address FacebookDialogUrl, by default where App.config points it.
namespace Facebook
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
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

            var dialogUrl = ConfigurationManager.AppSettings["FacebookDialogUrl"] ?? "http://127.0.0.1:18080/dialog/oauth";
            return new Uri(dialogUrl + "?" + string.Join("&", query.Select(p =>
                Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value)))));
        }
    }
}
