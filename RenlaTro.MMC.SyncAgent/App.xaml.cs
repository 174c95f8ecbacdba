namespace RenlaTro.MMC.SyncAgent
{
    using System.Windows;

    using Microsoft.Practices.Prism.Regions;
    using Microsoft.Practices.Unity;

    using RenlaTro.Common.ApplicationUpdater;
    using RenlaTro.Common.FileSystemUtilities;
    using RenlaTro.Common.Logger;
    using RenlaTro.Common.MessageBoxes;
    using RenlaTro.Common.SystemUtilities;
    using RenlaTro.Common.ThreadUtilities;
    using RenlaTro.MMC.SyncAgent.DatabaseMigration.SQLiteToCE4Migration;
    using RenlaTro.MMC.SyncAgent.Foundation.UpdateService;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule;
    using RenlaTro.MMC.SyncAgent.Repositories;
    using RenlaTro.MMC.SyncAgent.Repositories.Implementations;
    using RenlaTro.Wpf.Infrastructure;

    /// <summary>
    /// The start: fills the container through the main module, moves an old store over, starts the
    /// update checks and builds the shell, whose region then receives the main view.
    /// </summary>
    public partial class App
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var container = new UnityContainer();
            var regionManager = new RegionManager(container.Resolve);
            container.RegisterInstance<IRegionManager>(regionManager);
            new SyncAgentMainModule(container, regionManager).Initialize();

            container
                .RegisterType<IApplicationUpdater, ClickOnceApplicationUpdater>()
                .RegisterType<ITimer, SystemTimer>()
                .RegisterType<IMessageBoxManager, WinFormsMessageBoxManager>();

            MigrateOldStore(container);

            container.Resolve<MmcUpdateService>().Start();

            // MainWindowViewModel, built with the view the region receives, shows or hides the shell.
            container.Resolve<IShell>();
        }

        /// <summary>
        /// The migrator disposes the unit of work it is given, so it gets one of its own rather than
        /// the program's shared one.
        /// </summary>
        private static void MigrateOldStore(IUnityContainer container)
        {
            var environmentInfoService = container.Resolve<IEnvironmentInfoService>();
            using (var migrator = new SqLiteToCe4Migrator(new MmcUnitOfWork<MmcDbContext>(), new SqLiteDbContext(environmentInfoService),
                container.Resolve<IFileManager>(), environmentInfoService, container.Resolve<ILogger>()))
            {
                if (migrator.CheckIsMigrationRequired())
                {
                    migrator.Migrate();
                }
            }
        }
    }
}
