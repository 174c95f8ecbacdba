// Stand-in for the Facebook C# SDK 5.x FacebookOAuthResult: reads the outcome of the login dialog
// (access_token, or error) from the address the browser was sent back to.
namespace Facebook
{
    using System;
    using System.Collections.Generic;

    public class FacebookOAuthResult
    {
        private string _error;

        public string AccessToken { get; private set; }

        public bool IsSuccess
        {
            get { return string.IsNullOrEmpty(_error) && !string.IsNullOrEmpty(AccessToken); }
        }

        /// <summary>
        /// False when the address carries neither a token nor an error (e.g. the dialog page itself).
        /// </summary>
        public static bool TryParse(Uri uri, out FacebookOAuthResult result)
        {
            result = null;
            if (uri == null || !uri.IsAbsoluteUri)
            {
                return false;
            }

            // The token comes in the fragment, an error in the query; read both.
            var values = new Dictionary<string, string>();
            foreach (var part in (uri.Query.TrimStart('?') + "&" + uri.Fragment.TrimStart('#')).Split('&'))
            {
                var pair = part.Split(new[] { '=' }, 2);
                if (pair[0].Length > 0)
                {
                    values[Uri.UnescapeDataString(pair[0])] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : string.Empty;
                }
            }

            string accessToken, error;
            values.TryGetValue("access_token", out accessToken);
            values.TryGetValue("error", out error);
            if (accessToken == null && error == null)
            {
                return false;
            }

            result = new FacebookOAuthResult { AccessToken = accessToken, _error = error };
            return true;
        }
    }
}
