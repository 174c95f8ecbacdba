// Stands in for the online music account service: an HttpListener on 127.0.0.1 serving the SOAP user service
// (/UserService), the SOAP user-content service (/UserContentService), the upload endpoint (/upload) and the
// download endpoint (/download/{id}/?jsessionId=...), every answer worked out from the AccountStore, and the
// Facebook login dialog (/dialog/oauth) that stubs/Facebook's login address names.
namespace MmcServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;

    public class AccountServer
    {
        private const string SessionCookie = "JSESSIONID";
        private const string NoSession = "No Session";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Services = "http://services.tmusic.renlatro.com/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly AccountStore _store = new AccountStore();
        private readonly HttpListener _listener = new HttpListener();

        private AccountServer(int port)
        {
            BaseUrl = string.Format("http://127.0.0.1:{0}/", port);
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; private set; }

        public string UserServiceUrl { get { return BaseUrl + "UserService"; } }

        public string UserContentServiceUrl { get { return BaseUrl + "UserContentService"; } }

        public string UploadMediaUrl { get { return BaseUrl + "upload"; } }

        public string DownloadMediaUrl { get { return BaseUrl + "download"; } }

        public static AccountServer Start(int port)
        {
            var server = new AccountServer(port);
            server._listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();
            return server;
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                var body = new MemoryStream();
                request.InputStream.CopyTo(body);
                var path = request.Url.AbsolutePath.TrimEnd('/');
                lock (_store)
                {
                    if (path == "/UserService" || path == "/UserContentService")
                    {
                        HandleSoap(path == "/UserService", body.ToArray(), request, response);
                    }
                    else if (path == "/upload" && request.HttpMethod == "POST")
                    {
                        HandleUpload(body.ToArray(), request, response);
                    }
                    else if (path.StartsWith("/download/") && request.HttpMethod == "GET")
                    {
                        HandleDownload(path.Substring("/download/".Length), request, response);
                    }
                    else if (path == "/dialog/oauth" && request.HttpMethod == "GET")
                    {
                        HandleFacebookDialog(request, response);
                    }
                    else
                    {
                        response.StatusCode = 404;
                    }
                }
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                Console.Error.WriteLine(ex);
            }
            finally
            {
                response.Close();
            }
        }

        #region SOAP

        private void HandleSoap(bool isUserService, byte[] body, HttpListenerRequest request, HttpListenerResponse response)
        {
            var operation = XDocument.Load(new MemoryStream(body)).Root.Element(Soap + "Body").Elements().First();
            var cookie = request.Cookies[SessionCookie];
            var session = _store.FindSession(cookie != null ? cookie.Value : null);
            if (session == null)
            {
                session = _store.NewSession();
                response.Headers.Add("Set-Cookie", string.Format("{0}={1}; Path=/", SessionCookie, session.Id));
            }

            XElement envelope;
            try
            {
                var result = isUserService ? UserOperation(operation, session) : ContentOperation(operation, session.User);
                envelope = Envelope(new XElement(Services + (operation.Name.LocalName + "Response"),
                                                 new XAttribute(XNamespace.Xmlns + "ns2", Services.NamespaceName),
                                                 result));
            }
            catch (SoapFaultException fault)
            {
                response.StatusCode = 500;
                envelope = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "S:Server"), new XElement("faultstring", fault.Message)));
            }

            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private XElement UserOperation(XElement operation, AccountSession session)
        {
            switch (operation.Name.LocalName)
            {
                case "getToken":
                    session.Token = Guid.NewGuid().ToString("N");
                    return Return(session.Token);
                case "registerWithErrorCodes":
                    if (_store.FindUser(Param(operation, "username")) != null)
                    {
                        return Return(E("responseStatus", "FAILED"), E("responseText", "USER_ALREADY_TAKEN"));
                    }

                    _store.AddUser(Param(operation, "firstName"), Param(operation, "lastName"), Param(operation, "username"), Param(operation, "password"));
                    return Return(E("responseStatus", "SUCCESS"));
                case "loginDesktop":
                    var user = _store.FindUser(Param(operation, "username"));
                    if (user == null)
                    {
                        return Return(E("reason", "USER_DOES_NOT_EXIST"), E("responseStatus", "FAILED"));
                    }

                    var hashedPassword = Param(operation, "hashedPassword");
                    var isValid = string.IsNullOrEmpty(hashedPassword)
                                      ? user.Password != null && user.Password == Param(operation, "password")
                                      : user.HashedPassword == hashedPassword;
                    if (!isValid)
                    {
                        return Return(E("reason", "WRONG_USERNAME_OR_PASSWORD"), E("responseStatus", "FAILED"));
                    }

                    session.User = user;
                    return UserDetails(user);
                case "loginDesktopThroughFacebook":
                    session.User = _store.FacebookUser(Param(operation, "accessToken"));
                    return UserDetails(session.User);
                case "logout":
                    session.User = null;
                    return null;
                case "getUserDetails":
                    return session.User == null ? Return(E("responseStatus", "SESSION_INVALID")) : UserDetails(session.User);
                case "getUserKey":
                    return session.User == null
                               ? Return(E("responseStatus", "FAILED"), E("responseText", "SESSION_INVALID"))
                               : Return(E("responseStatus", "OK"), E("responseText", session.User.UserKey));
                case "updateDeviceServiceStatus":
                    RequireUser(session.User);
                    session.User.DeviceStatus = Param(operation, "status");
                    session.User.TracksFound = int.Parse(Param(operation, "tracksFound") ?? "0");
                    return null;
            }

            throw new SoapFaultException("Unknown operation " + operation.Name.LocalName);
        }

        private static XElement UserDetails(AccountUser user)
        {
            return Return(E("firstName", user.FirstName),
                          E("gracenoteUser", user.GracenoteUser),
                          E("hashedPassword", user.HashedPassword),
                          E("lastName", user.LastName),
                          E("responseStatus", "SUCCESS"));
        }

        private XElement ContentOperation(XElement operation, AccountUser user)
        {
            if (operation.Name.LocalName == "createUserMediaFromCatalogByChecksumOrFingerprint")
            {
                if (user == null)
                {
                    return Return(E("purchaseResponseMessage", NoSession));
                }

                var trackInfo = operation.Elements().FirstOrDefault(e => e.Name.LocalName == "graceNoteTrackInfo") ?? new XElement("graceNoteTrackInfo");
                var entry = _store.FindOrAddEntry(Param(operation, "checksum"), Param(operation, "fingerprintId"));
                entry.TrackName = entry.TrackName ?? Param(trackInfo, "trackName");
                entry.AlbumName = entry.AlbumName ?? Param(trackInfo, "albumName");
                entry.ArtistName = entry.ArtistName ?? Param(trackInfo, "artistName");
                var media = _store.FindOrAddMedia(user, entry);
                return Return(E("purchasedContent", E("deleteStatus", "NOT_DELETED"), E("downloadable", entry.Content != null), E("id", media.Id)),
                              E("purchaseResponseStatus", "SUCCESS"));
            }

            RequireUser(user);
            switch (operation.Name.LocalName)
            {
                case "sync":
                    var syncRequest = operation.Elements().FirstOrDefault(e => e.Name.LocalName == "syncRequest") ?? new XElement("syncRequest");
                    var since = long.Parse(Param(syncRequest, "milliseconds") ?? "-1");
                    return Return(E("milliseconds", _store.NewStamp()),
                                  _store.Playlists(user).Where(p => p.Stamp > since).Select(p => E("updatedPlaylists",
                                      E("deleted", false),
                                      E("id", p.Id),
                                      p.MediaIds.Select(id => E("mediasInPlaylists", E("id", id))),
                                      E("name", p.Name))),
                                  _store.MediasChangedSince(user, since).Select(m => E("updatedUserMedias",
                                      E("albumName", m.Entry.AlbumName),
                                      E("artistName", m.Entry.ArtistName),
                                      E("checksum", m.Entry.Checksum),
                                      E("deleted", false),
                                      E("downloadable", m.Entry.Content != null),
                                      E("fingerprintId", m.Entry.FingerprintId),
                                      E("id", m.Id),
                                      E("name", m.Entry.FileName ?? m.Entry.TrackName),
                                      E("songName", m.Entry.TrackName),
                                      E("synced", true))));
                case "listUserPlaylists":
                    return Return(_store.Playlists(user).Select(p => E("userPlaylists", E("id", p.Id), E("name", p.Name), E("numberOfMedias", p.MediaIds.Count))));
                case "createUserPlaylist":
                    var playlist = _store.AddPlaylist(user, Param(operation, "name"));
                    _store.AppendMedias(playlist, Ints(operation, "items"));
                    return Return(playlist.Id);
                case "appendUserMediasToPlaylist":
                    var existing = _store.FindPlaylist(user, int.Parse(Param(operation, "playlistId") ?? "0"));
                    if (existing != null)
                    {
                        _store.AppendMedias(existing, Ints(operation, "userMediaIds"));
                    }

                    return Return(existing != null);
            }

            throw new SoapFaultException("Unknown operation " + operation.Name.LocalName);
        }

        private static void RequireUser(AccountUser user)
        {
            if (user == null)
            {
                throw new SoapFaultException(NoSession);
            }
        }

        /// <summary>
        /// The text of the named child (matched by local name, ignoring case); null when absent or nil.
        /// </summary>
        private static string Param(XElement parent, string name)
        {
            var element = parent.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            return element == null || (string)element.Attribute(Xsi + "nil") == "true" ? null : element.Value;
        }

        private static IEnumerable<int> Ints(XElement parent, string name)
        {
            return parent.Elements()
                         .Where(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase) && (string)e.Attribute(Xsi + "nil") != "true")
                         .Select(e => int.Parse(e.Value))
                         .ToList();
        }

        private static XElement E(string name, params object[] content)
        {
            return content.Length == 1 && content[0] == null ? null : new XElement(name, content);
        }

        private static XElement Return(params object[] content)
        {
            return new XElement("return", content);
        }

        private static XElement Envelope(XElement bodyContent)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap.NamespaceName), new XElement(Soap + "Body", bodyContent));
        }

        private class SoapFaultException : Exception
        {
            public SoapFaultException(string message) : base(message)
            {
            }
        }

        #endregion

        #region Files

        private AccountUser SessionUser(HttpListenerRequest request)
        {
            var cookie = request.Cookies[SessionCookie];
            var session = _store.FindSession(request.QueryString["jsessionId"] ?? (cookie != null ? cookie.Value : null));
            return session != null ? session.User : null;
        }

        /// <summary>
        /// A multipart/form-data POST of one file, stored in the catalogue under its MD5 checksum.
        /// </summary>
        private void HandleUpload(byte[] body, HttpListenerRequest request, HttpListenerResponse response)
        {
            if (SessionUser(request) == null)
            {
                response.StatusCode = 403;
                return;
            }

            var boundary = Encoding.ASCII.GetBytes("\r\n--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"'));
            var headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
            var contentEnd = headersEnd < 0 ? -1 : IndexOf(body, boundary, headersEnd);
            if (contentEnd < 0)
            {
                response.StatusCode = 400;
                return;
            }

            var headers = Encoding.UTF8.GetString(body, 0, headersEnd);
            var fileName = headers.Split(new[] { "filename=\"" }, StringSplitOptions.None).Skip(1).Select(s => s.Substring(0, s.IndexOf('"'))).FirstOrDefault();
            var content = new byte[contentEnd - headersEnd - 4];
            Array.Copy(body, headersEnd + 4, content, 0, content.Length);
            var entry = _store.StoreFile(Path.GetFileName(fileName ?? string.Empty), content);
            var bytes = Encoding.UTF8.GetBytes(entry.Checksum);
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private void HandleDownload(string id, HttpListenerRequest request, HttpListenerResponse response)
        {
            var user = SessionUser(request);
            int mediaId;
            var media = user != null && int.TryParse(id.Trim('/'), out mediaId) ? _store.FindMedia(user, mediaId) : null;
            if (user == null)
            {
                response.StatusCode = 403;
            }
            else if (media == null || media.Entry.Content == null)
            {
                response.StatusCode = 404;
            }
            else
            {
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = media.Entry.Content.Length;
                response.OutputStream.Write(media.Entry.Content, 0, media.Entry.Content.Length);
            }
        }

        private static int IndexOf(byte[] haystack, byte[] needle, int start)
        {
            for (var i = start; i <= haystack.Length - needle.Length; i++)
            {
                var j = 0;
                while (j < needle.Length && haystack[i + j] == needle[j])
                {
                    j++;
                }

                if (j == needle.Length)
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion

        #region Facebook

        /// <summary>
        /// Signs the browser straight in: a page that sends it on to redirect_uri with a new access token in the
        /// fragment, by a client-side redirect, so the browser hosting the dialog sees that address.
        /// </summary>
        private static void HandleFacebookDialog(HttpListenerRequest request, HttpListenerResponse response)
        {
            var redirectUri = request.QueryString["redirect_uri"];
            if (string.IsNullOrEmpty(redirectUri))
            {
                response.StatusCode = 400;
                return;
            }

            // Facebook's own login dialog asks the person to sign in and consent, and it checks
            // client_id and the redirect address. This stub ignores every parameter except
            // redirect_uri and returns at once with a random token that Facebook never issued.
            var target = WebUtility.HtmlEncode(redirectUri + "#access_token=" + Guid.NewGuid().ToString("N") + "&expires_in=0");
            var bytes = Encoding.UTF8.GetBytes(string.Format(
                "<html><body><a id=\"next\" href=\"{0}\">Continue</a><script>location.replace(document.getElementById(\"next\").href);</script></body></html>", target));
            response.ContentType = "text/html; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        #endregion
    }
}
