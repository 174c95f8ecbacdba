// Stand-in for the Facebook C# SDK 5.x FacebookClient: answers the Graph path "/me" for the token it was
// given. No network: the profile is derived from the token. The login scope holds offline_access, so a
// user keeps one long-lived token; the e-mail is a hash of it, the same for every sign-in with that token
// and different for another token, i.e. one stand-in user per token.
namespace Facebook
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public class FacebookClient
    {
        private readonly string _accessToken;

        public FacebookClient(string accessToken)
        {
            _accessToken = accessToken;
        }

        /// <summary>
        /// Returns the Graph object, read as dynamic by the callers.
        /// </summary>
        public object Get(string path)
        {
            if (path.Trim('/') != "me")
            {
                throw new NotSupportedException("The Facebook stand-in answers only /me.");
            }

            string id;
            using (var sha1 = SHA1.Create())
            {
                id = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(_accessToken ?? string.Empty))
                    .Take(8).Select(b => b.ToString("x2")));
            }

            dynamic me = new ExpandoObject();
            me.id = id;
            me.email = "fb-" + id + "@localhost";
            return me;
        }
    }
}
