/*
 * Wires the sync agent's main module into Prism and Unity: every view model, view, service,
 * repository, configuration manager and helper is mapped from its interface to a concrete class in
 * one fluent chain on the shared container. After that, the main window view is attached to a
 * named region. Mappings marked with ContainerControlledLifetimeManager, plus the two registered
 * instances, are shared by every consumer. All other mappings create a new object on each resolve.
 * The registrations must be in place before the region resolves its view, because that view and
 * its view models depend on them.
 */
namespace RenlaTro.MMC.SyncAgent.Modules.MainModule
{
#region Using directives

using System.Net;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Facebook;
using RenlaTro.Common.Fingerprint;
using RenlaTro.Common.Logger;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.Common.WindowsManager;
using RenlaTro.MMC.GNFPCalc.Interop;
using RenlaTro.MMC.GNFPCalc.Interop.Configuration;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.Authentication;
using RenlaTro.MMC.SyncAgent.Foundation.AccountMediaService;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
using RenlaTro.MMC.SyncAgent.Foundation.LocalMediaServices;
using RenlaTro.Foundation.Authentication;
using RenlaTro.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.Configuration;
using RenlaTro.Foundation.Configuration;
using RenlaTro.MMC.SyncAgent.Foundation.ReportingService;
using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
using RenlaTro.MMC.SyncAgent.Foundation.UserSettingsService;
using RenlaTro.MMC.SyncAgent.Foundation.WebFileTransfer;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Views;
using RenlaTro.MMC.SyncAgent.Repositories;
using RenlaTro.MMC.SyncAgent.Repositories.Implementations;
using RenlaTro.MMC.SyncAgent.Repositories.Interfaces;
using RenlaTro.MMC.WebServices;
using RenlaTro.MMC.MediaPlayers;
using RenlaTro.Common;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.FolderSelector;
using RenlaTro.Common.WebSiteRedirector;
using RenlaTro.Common.ThreadManager;
using RenlaTro.Common.FileUtilities;
using RenlaTro.Common.Configuration;
using RenlaTro.Common.Serializers;
using RenlaTro.UiModules;
using RenlaTro.UiModules.Interfaces;
using RenlaTro.UiModules.Views;
using RenlaTro.UiModules.ViewModels.Authentication;
using RenlaTro.Wpf.Infrastructure;


#endregion



/// <summary>
/// Prism module: the module manager builds it with the container and region manager injected, then
/// calls Initialize once while the application loads modules.
/// </summary>
public class SyncAgentMainModule : IModule
    {
        /// <summary>
        /// Container that receives every mapping below; the same container later resolves the main
        /// window view and its dependency graph.
        /// </summary>
        private readonly IUnityContainer _container;
        /// <summary>
        /// Used only once, to attach the main window view to its region after all registrations are
        /// done.
        /// </summary>
        private readonly IRegionManager _regionManager;

        /// <summary>
        /// Both arguments are stored without checks; a null one would only fail later, when
        /// Initialize uses it.
        /// </summary>
        public SyncAgentMainModule(IUnityContainer container, IRegionManager regionManager)
        {
            _container = container;
            _regionManager = regionManager;
        }

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
            // Created before the chain so that this single client can be registered as an
            // instance; every resolve of FacebookOAuthClient then returns this same object.
            FacebookOAuthClient facebook = new FacebookOAuthClient();

            // Each RegisterType returns the container, which lets the calls chain. Without a
            // lifetime manager Unity creates a new instance on every resolve, so transient view
            // models such as the source selection start fresh each time.
            // ContainerControlledLifetimeManager keeps one instance per container, created on
            // first resolve, so state in services like synchronization, authentication and the
            // unit of work is shared by all consumers. Registering the same interface again would
            // replace the earlier mapping. The CookieContainer instance is shared the same way, so
            // all consumers see the same cookies.
            _container
                .RegisterType<IToolBarInfoViewModel, ToolBarInfoViewModel>()
                .RegisterType<IViewModelProvider, ViewModelProvider>()
                .RegisterType<IMainWindowViewModel, MainWindowViewModel>(new ContainerControlledLifetimeManager())
                .RegisterType<ITaskbarIconViewModel, TaskbarIconViewModel>()
                .RegisterType<ITaskbarIconView, TaskbarIconView>()
                .RegisterType<ISynchronizationViewModel, SynchronizationViewModel>()
                .RegisterType<IFakeProgressBarViewModel, FakeProgressBarViewModel>()
                .RegisterType<ISynchronizationSourceSummaryViewModel, SynchronizationSourceSummaryViewModel>()
                .RegisterType<ISynchronizationSourceSelectorViewModel, SynchronizationSourceSelectorViewModel>()
                .RegisterType<ISynchronizationSourceSelectionViewModel, SynchronizationSourceSelectionViewModel>()
                .RegisterType<ISettingsViewModel, SettingsViewModel>()
                .RegisterType<ILoginViewModel, MmcLoginViewModel>()

                .RegisterType<IFacebookAuthViewModel, FacebookAuthViewModel>()
                .RegisterType<IFacebookAuthView, FacebookAuthView>()

                .RegisterType<IAboutViewModel, AboutViewModel>()
                .RegisterType<ISignUpViewModel, MmcSignUpViewModel>()
                .RegisterType<ILandingViewModel, LandingViewModel>()

                // Factories
                .RegisterType<ISynchronizationSourceViewModelFactory, SynchronizationSourceViewModelFactory>(new ContainerControlledLifetimeManager())

                // Services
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

                // Managers
                .RegisterType<IWindowsManager, WindowsManager>()
                .RegisterType<IRegistryEditor, LocalMachineRegistryEditor>()
                .RegisterType<IMediaMetaDataReader, MediaMetaDataReader>()
                .RegisterType<IMd5Cryptographer, Md5Cryptographer>()
                .RegisterType<IFileSystemSearcher, FileSystemSearcher>()
                .RegisterType<IFingerprinter, GraceNoteFingerprinter>(new ContainerControlledLifetimeManager())
                .RegisterType<IEnvironmentInfoService, EnvironmentInfoService>()
                .RegisterType<IDeviceIdentifier, DeviceIdentifier>()
                .RegisterType<IWebSiteRedirector, WebSiteRedirector>()
                .RegisterType<IThreadManager, ThreadManager>()
                .RegisterType<IFileManager, FileManager>()
                .RegisterType<IFolderSelector, WinFormsFolderSelector>()
                .RegisterType<IAutoRunner, AutoRunner>()
                
                // Configurations
                .RegisterType<IMmcFoundationConfigManager, MmcFoundationConfigManager>()
                .RegisterType<IGnfpCalcConfigManager, GnfpCalcConfigManager>()
                .RegisterType<IFoundationConfigManager, FoundationConfigManager>()
                .RegisterType<ICommonConfigManager, CommonConfigManager>()

                // Wpf
                .RegisterType<IApplicationCloser, RenlaTro.Wpf.Infrastructure.WpfApplicationCloser>()
                .RegisterType<IApplicationDispatcher, RenlaTro.Wpf.Infrastructure.WpfApplicationDispatcher>()
                .RegisterType<IJsonSerializer, JsonSerializer>()

                // Loggers
                .RegisterType<ILogger, NLogLogger>(new ContainerControlledLifetimeManager())

                // Singletons
                .RegisterInstance<CookieContainer>(new CookieContainer())
                .RegisterInstance<FacebookOAuthClient>(facebook)
                .RegisterType<IShell, RenlaTro.Wpf.Infrastructure.TrayIconShell>(new ContainerControlledLifetimeManager())
                ;

            // Prism resolves MainWindowView through the container when the region is created, so
            // this must come after the registrations above. The name must exactly match the region
            // name declared by a region host; otherwise the view is never shown.
            _regionManager.RegisterViewWithRegion("SyncAgentMainRegion", typeof(MainWindowView));
        }
    }
}
