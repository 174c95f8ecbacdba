namespace RenlaTro.MMC.SyncAgent.Tests.WebServices
{
    using System;
    using System.Configuration;
    using System.Net;
    using System.Net.Sockets;
    using MmcServer;
    using RenlaTro.Common;
    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.SystemUtilities;
    using RenlaTro.MMC.WebServices;
    using Xunit;

    /// <summary>
    /// The account service stand-in on a free loopback port, with the web services part's settings pointed at it.
    /// </summary>
    public class AccountServiceFixture : IDisposable
    {
        public AccountServiceFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = AccountServer.Start(port);

            // The proxies take their URLs from the part's Settings when built; this sets what the program's config sets.
            var settings = PartSettings(typeof(UserService));
            settings["RenlaTro_MMC_WebServices_UserProxy_UserServiceService"] = Server.UserServiceUrl;
            settings["RenlaTro_MMC_WebServices_UserContentProxy_UserContentServiceService"] = Server.UserContentServiceUrl;
        }

        public AccountServer Server { get; private set; }

        /// <summary>
        /// A signed-out client: both services sharing one cookie container, as the program registers them.
        /// </summary>
        public Client NewClient()
        {
            var cookies = new CookieContainer();
            var environment = new EnvironmentInfoService(new CommonConfigManager());
            return new Client(cookies, new UserService(cookies, environment), new UserContentService(cookies, environment));
        }

        /// <summary>
        /// The Settings of the part holding <paramref name="typeInPart"/> (internal, so reached by reflection).
        /// </summary>
        public static ApplicationSettingsBase PartSettings(Type typeInPart)
        {
            var part = typeInPart.Assembly;
            return (ApplicationSettingsBase)part.GetType(part.GetName().Name + ".Properties.Settings").GetProperty("Default").GetValue(null, null);
        }

        /// <summary>
        /// Uploads the file as the program does, in the client's session.
        /// </summary>
        public void Upload(Client client, string path)
        {
            using (var webClient = new ExtendedWebClient(client.Cookies))
            {
                webClient.UploadFile(new Uri(Server.UploadMediaUrl), "POST", path);
            }
        }

        /// <summary>
        /// Registers a new user and logs the client in as that user; returns the e-mail.
        /// </summary>
        public string RegisterAndLogIn(Client client, string password = "secret")
        {
            var email = Guid.NewGuid().ToString("N") + "@example.com";
            client.Users.GetToken();
            client.Users.Register("Ann", "Lee", email, password, password, "sig", null, "", null, null, null, "device", null);
            client.Users.LoginDesktop(email, password, null, "device", "sig");
            return email;
        }

        public void Dispose()
        {
            Server.Stop();
        }

        public class Client
        {
            public Client(CookieContainer cookies, IUserService users, IUserContentService content)
            {
                Cookies = cookies;
                Users = users;
                Content = content;
            }

            public CookieContainer Cookies { get; private set; }

            public IUserService Users { get; private set; }

            public IUserContentService Content { get; private set; }
        }
    }

    [CollectionDefinition("Account service")]
    public class AccountServiceCollection : ICollectionFixture<AccountServiceFixture>
    {
    }
}
