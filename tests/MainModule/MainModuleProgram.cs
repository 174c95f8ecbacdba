namespace RenlaTro.MMC.SyncAgent.Tests.MainModule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;

    using Microsoft.Practices.Unity;

    using RenlaTro.Common;
    using RenlaTro.Common.FolderSelector;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
    using RenlaTro.MMC.SyncAgent.Tests.Foundation;

    /// <summary>
    /// The program's services as FoundationFixture wires them, plus the main module's view model registrations;
    /// the UI thread, the folder dialog and the tray icon are WPF-free stand-ins.
    /// </summary>
    internal static class MainModuleProgram
    {
        public static IUnityContainer Start(FoundationFixture fixture, string folderToChoose = null)
        {
            return fixture.Start()
                .RegisterInstance<IApplicationDispatcher>(new InlineDispatcher())
                .RegisterInstance<IFolderSelector>(new ChosenFolder(folderToChoose))
                .RegisterInstance<ITaskbarIconView>(new RecordingTaskbarIconView())
                .RegisterType<ISynchronizationSourceViewModelFactory, SynchronizationSourceViewModelFactory>(new ContainerControlledLifetimeManager())
                .RegisterType<ISynchronizationSourceSelectorViewModel, SynchronizationSourceSelectorViewModel>()
                .RegisterType<ISynchronizationSourceSelectionViewModel, SynchronizationSourceSelectionViewModel>()
                .RegisterType<IFakeProgressBarViewModel, FakeProgressBarViewModel>();
        }

        /// <summary>
        /// Makes custom folders holding just this folder the user's source.
        /// </summary>
        public static void UseCustomFolder(IUnityContainer program, string folder)
        {
            var service = program.Resolve<ISynchronizationService>();
            var source = (CompositeFolderSynchronizationSource)service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.CustomFolders);
            source.SynchronizationFolders.Add(new SynchronizationFolder { Path = folder });
            source.DownloadFolderPath = folder;
            service.SetSynchronizationSource(source);
        }
    }

    /// <summary>
    /// Runs each action at once on the calling thread.
    /// </summary>
    internal class InlineDispatcher : IApplicationDispatcher
    {
        public void Invoke(Action action)
        {
            action();
        }

        public void BeginInvoke(Action action)
        {
            action();
        }
    }

    /// <summary>
    /// The folder dialog, answered with a given folder.
    /// </summary>
    internal class ChosenFolder : IFolderSelector
    {
        private readonly string _folder;

        public ChosenFolder(string folder)
        {
            _folder = folder;
        }

        public string SelectFolder(string initialPath)
        {
            return _folder;
        }
    }

    /// <summary>
    /// The tray icon: keeps the balloon texts it is asked to show.
    /// </summary>
    internal class RecordingTaskbarIconView : ITaskbarIconView
    {
        public RecordingTaskbarIconView()
        {
            Balloons = new List<string>();
        }

        public List<string> Balloons { get; private set; }

        public ITaskbarIconViewModel TaskbarIconContext { set { } }

        public void ShowBalloon(string notificationMessage)
        {
            Balloons.Add(notificationMessage);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The authentication service when the account service cannot be reached: each request fails.
    /// </summary>
    internal class UnreachableAuthenticationService : IAuthenticationService
    {
        public event EventHandler UserLoggedOut { add { } remove { } }

        public bool IsUserLoggedIn { get { return false; } }

        public AuthServiceResponse LogIn(MmcUser user) { throw new WebException("Unable to connect to the remote server"); }

        public Task<AuthServiceResponse> LogInAsync(MmcUser user) { return Task.Run(() => LogIn(user)); }

        public Task<AuthServiceResponse> RegisterAsync(MmcInternalUser user) { return Task.Run(() => LogIn(user)); }

        public void LogOut() { }

        public string GetUserKey() { return null; }
    }
}
