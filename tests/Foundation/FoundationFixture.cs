namespace RenlaTro.MMC.SyncAgent.Tests.Foundation
{
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;

    using Facebook;
    using Microsoft.Practices.Unity;

    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.FileUtilities;
    using RenlaTro.Common.Fingerprint;
    using RenlaTro.Common.Logger;
    using RenlaTro.Common.Serializers;
    using RenlaTro.Common.SystemUtilities;
    using RenlaTro.Common.ThreadManager;
    using RenlaTro.Common.WindowsManager;
    using RenlaTro.Foundation.Authentication;
    using RenlaTro.Foundation.Configuration;
    using RenlaTro.Foundation.Interfaces;
    using RenlaTro.MMC.GNFPCalc.Interop;
    using RenlaTro.MMC.GNFPCalc.Interop.Configuration;
    using RenlaTro.MMC.MediaPlayers;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService;
    using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
    using RenlaTro.MMC.SyncAgent.Foundation.Configuration;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Foundation.LocalMediaServices;
    using RenlaTro.MMC.SyncAgent.Foundation.ReportingService;
    using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Foundation.UserSettingsService;
    using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;
    using RenlaTro.MMC.SyncAgent.Repositories;
    using RenlaTro.MMC.SyncAgent.Repositories.Implementations;
    using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
    using RenlaTro.MMC.SyncAgent.Tests.WebServices;
    using RenlaTro.MMC.WebServices;
    using RenlaTro.MMC.WebServices.UserContentProxy;

    using Xunit;

    /// <summary>
    /// The account service stand-in on a free loopback port with both parts' settings pointed at it, and the
    /// program's services wired as SyncAgentMainModule wires them, over the store in the application directory.
    /// </summary>
    public sealed class FoundationFixture : IDisposable
    {
        private readonly AccountServiceFixture _account = new AccountServiceFixture();

        public FoundationFixture()
        {
            // The URLs come from the part's Settings, set by the program's config; this sets them for the test server.
            var settings = AccountServiceFixture.PartSettings(typeof(MmcFoundationConfigManager));
            settings["UploadMediaUrl"] = Server.UploadMediaUrl;
            settings["DownloadMediaUrl"] = Server.DownloadMediaUrl;

            // The fingerprint tool is found relative to the working directory, which for the program is its own folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public MmcServer.AccountServer Server
        {
            get { return _account.Server; }
        }

        /// <summary>
        /// Deletes the store, so the next unit of work migrates a new one.
        /// </summary>
        public void NewStore()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyncAgent.sdf"));
            using (var context = new MmcDbContext())
            {
                context.Database.Initialize(true);
            }
        }

        /// <summary>
        /// A new start of the program: every singleton afresh over the same store and account service.
        /// </summary>
        public IUnityContainer Start()
        {
            return new UnityContainer()
                .RegisterType<IReportingService, ReportingService>(new ContainerControlledLifetimeManager())
                .RegisterType<ILocalMediaService, LocalMediaService>(new ContainerControlledLifetimeManager())
                .RegisterType<IAccountMediaService, AccountMediaService>(new ContainerControlledLifetimeManager())
                .RegisterType<ISynchronizationService, SynchronizationService>(new ContainerControlledLifetimeManager())
                .RegisterType<IFacebookAuthService, FacebookAuthService>()
                .RegisterType<IAuthenticationService, AuthenticationService>(new ContainerControlledLifetimeManager())
                .RegisterType<IUserSettingsService, UserSettingsService>(new ContainerControlledLifetimeManager())
                .RegisterType<IMediaSynchronizer, MediaSynchronizer>(new ContainerControlledLifetimeManager())
                .RegisterType<ISynchronizationManager, SynchronizationManager>(new ContainerControlledLifetimeManager())
                .RegisterType<IMmcUnitOfWork, MmcUnitOfWork<MmcDbContext>>(new ContainerControlledLifetimeManager())
                .RegisterType<IUserContentService, UserContentService>(new ContainerControlledLifetimeManager())
                .RegisterType<IUserService, UserService>(new ContainerControlledLifetimeManager())
                .RegisterType<IWmpProxy, WmpProxy>(new ContainerControlledLifetimeManager())
                .RegisterType<IITunesProxy, ItunesProxy>(new ContainerControlledLifetimeManager())
                .RegisterType<ISynchronizationSourceFactory, SynchronizationSourceFactory>(new ContainerControlledLifetimeManager())
                .RegisterType<IRegistrationResponseHandler, RegistrationResponseHandler>()
                .RegisterType<ILoginResponseHandler, LoginResponseHandler>()
                .RegisterType<IWebFileTransferer, WebFileTransferer>()
                .RegisterType<IWindowsManager, WindowsManager>()
                .RegisterType<IRegistryEditor, LocalMachineRegistryEditor>()
                .RegisterType<IMediaMetaDataReader, MediaMetaDataReader>()
                .RegisterType<IMd5Cryptographer, Md5Cryptographer>()
                .RegisterType<IFileSystemSearcher, FileSystemSearcher>()
                .RegisterType<IFingerprinter, GraceNoteFingerprinter>(new ContainerControlledLifetimeManager())
                .RegisterType<IEnvironmentInfoService, EnvironmentInfoService>()
                .RegisterType<IDeviceIdentifier, DeviceIdentifier>()
                .RegisterType<IThreadManager, ThreadManager>()
                .RegisterType<IFileManager, FileManager>()
                .RegisterInstance<IAutoRunner>(new StartUpEntry())
                .RegisterType<IMmcFoundationConfigManager, MmcFoundationConfigManager>()
                .RegisterType<IGnfpCalcConfigManager, GnfpCalcConfigManager>()
                .RegisterType<IFoundationConfigManager, FoundationConfigManager>()
                .RegisterType<ICommonConfigManager, CommonConfigManager>()
                .RegisterType<IJsonSerializer, JsonSerializer>()
                .RegisterType<ILogger, NLogLogger>(new ContainerControlledLifetimeManager())
                .RegisterInstance<CookieContainer>(new CookieContainer())
                .RegisterInstance<FacebookOAuthClient>(new FacebookOAuthClient());
        }

        /// <summary>
        /// Signs a new user up through the program and makes it the current user, as the sign-up screen does.
        /// </summary>
        public MmcInternalUser SignUp(IUnityContainer program, string password = "secret")
        {
            var user = new MmcInternalUser { Email = Guid.NewGuid().ToString("N") + "@example.com", Password = password, FirstName = "Ann", Surname = "Lee" };
            var response = program.Resolve<IAuthenticationService>().RegisterAsync(user).Result;
            Assert.True(response.IsSuccessful, response.ErrorMessage);
            program.Resolve<IUserSettingsService>().SetCurrentUser(user);
            return user;
        }

        /// <summary>
        /// Runs one synchronization through the service and waits for it to complete.
        /// </summary>
        public void Synchronize(IUnityContainer program)
        {
            var service = program.Resolve<ISynchronizationService>();
            // A run raises Completed before its task has ended, and a start is ignored until then.
            SpinWait.SpinUntil(() => !service.IsSynchronizingNow);
            using (var completed = new ManualResetEventSlim())
            {
                EventHandler onCompleted = (sender, e) => completed.Set();
                service.SynchronizationCompleted += onCompleted;
                service.StartSynchronization();
                Assert.True(completed.Wait(TimeSpan.FromMinutes(2)), "The synchronization did not complete.");
                service.SynchronizationCompleted -= onCompleted;
            }
        }

        /// <summary>
        /// The user's account as another client of the account service sees it.
        /// </summary>
        public syncResponseTO AccountOf(MmcInternalUser user)
        {
            return LogIn(user).Content.Sync(new syncRequestTO { milliseconds = -1 });
        }

        /// <summary>
        /// Adds a file to the user's account from another client: created by checksum, then uploaded unless told
        /// not to. Returns the account's id of the file.
        /// </summary>
        public int AddToAccount(MmcInternalUser user, string path, bool upload = true)
        {
            var client = LogIn(user);
            var checksum = new Md5Cryptographer().ComputeFileHash(path);
            var trackInfo = new graceNoteTrackInfo { trackName = "Track", albumName = "Album", artistName = "Artist" };
            var media = client.Content.CreateUserMediaFromCatalogByChecksumOrFingerprint(checksum, null, 0f, false, default(fingerprintProvider), false, trackInfo).purchasedContent[0];
            if (upload)
            {
                _account.Upload(client, path);
            }

            return media.id;
        }

        /// <summary>
        /// Adds a playlist of the given account files to the user's account from another client.
        /// </summary>
        public void AddPlaylistToAccount(MmcInternalUser user, string name, params int?[] ids)
        {
            LogIn(user).Content.CreateUserPlaylist(name, ids);
        }

        /// <summary>
        /// A new folder holding the given MP3 files, each of its own bytes, tagged Artist / Album.
        /// </summary>
        public static string MusicFolder(params string[] fileNames)
        {
            var folder = TestAudio.NewFolder();
            foreach (var fileName in fileNames)
            {
                TestAudio.Write(folder, fileName, Path.GetFileNameWithoutExtension(fileName), "Album", "Artist");
            }

            return folder;
        }

        private AccountServiceFixture.Client LogIn(MmcInternalUser user)
        {
            var client = _account.NewClient();
            client.Users.GetToken();
            client.Users.LoginDesktop(user.Email, null, user.Password, "device", "sig");
            return client;
        }

        public void Dispose()
        {
            _account.Dispose();
        }
    }

    /// <summary>
    /// Stands for the AutoRunner, which puts the running program (here the test runner, in an AppDomain
    /// without an entry assembly) among the user's start-up programs: holds what it was last told.
    /// </summary>
    public class StartUpEntry : IAutoRunner
    {
        public bool? IsAutoRun { get; private set; }

        public void ConfigureAutoRun(bool isAutoRun)
        {
            IsAutoRun = isAutoRun;
        }
    }

    [CollectionDefinition("Foundation")]
    public class FoundationCollection : ICollectionFixture<FoundationFixture>
    {
    }
}
