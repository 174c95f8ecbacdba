/*
 * Checks that user settings and the chosen synchronization source survive a restart of the
 * program. Each test signs a user up in a container from the shared fixture and changes something
 * through a resolved service. It then starts a second container with _fixture.Start and reads the
 * value back, so a change held only in the first container's memory fails the assertion. xUnit
 * builds a new instance of the class for every test, so the constructor's NewStore call runs
 * before each one.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Foundation
{
    using System.Linq;

    using Microsoft.Practices.Unity;

    using RenlaTro.Common.SystemUtilities;

    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Repositories;
    using RenlaTro.MMC.SyncAgent.Tests.Store;

    using Xunit;

    /// <summary>
    /// xUnit runs tests in the same collection one at a time and hands them all the same
    /// FoundationFixture instance.
    /// </summary>
    [Collection("Foundation")]
    public class SettingsTests
    {
        private readonly FoundationFixture _fixture;

        public SettingsTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // Runs once per test, because xUnit builds a new instance of this class for each test.
            _fixture.NewStore();
        }

        [StoreFact]
        public void AutoSyncAutoStartAndNotificationsPersist()
        {
            var program = _fixture.Start();
            _fixture.SignUp(program);
            var settings = program.Resolve<IUserSettingsService>();

            settings.IsAppAutoSync = false;
            settings.IsAppAutoStart = false;
            settings.ShouldShowNotifications = false;

            // A second Start gives a separate container, so these values can only come from what
            // the first container stored.
            var restarted = _fixture.Start().Resolve<IUserSettingsService>();
            Assert.False(restarted.IsAppAutoSync);
            Assert.False(restarted.IsAppAutoStart);
            Assert.False(restarted.ShouldShowNotifications);
            // Turning auto start off must also reach the startup entry; the cast relies on
            // IAutoRunner resolving to StartUpEntry here.
            Assert.False(((StartUpEntry)program.Resolve<IAutoRunner>()).IsAutoRun);
        }

        [StoreFact]
        public void AStoredUserLoggingInAgainKeepsItsSettingsAndItsOneRecord()
        {
            var first = _fixture.Start();
            var email = _fixture.SignUp(first).Email;
            first.Resolve<IUserSettingsService>().IsAppAutoSync = false;
            // The new container has not seen the settings change, so the login below has to pick
            // up the user already in the store.
            var program = _fixture.Start();

            var response = program.Resolve<IAuthenticationService>().LogIn(new MmcInternalUser { Email = email, Password = "secret" });
            // Making the logged-in user current must neither reset the stored auto-sync value nor
            // add a second user row.
            program.Resolve<IUserSettingsService>().SetCurrentUser(response.User);

            Assert.False(_fixture.Start().Resolve<IUserSettingsService>().IsAppAutoSync);
            // Opens the database directly, bypassing the services, to count the rows that share
            // this email.
            using (var context = new MmcDbContext())
            {
                Assert.Equal(1, context.Users.Count(u => u.Email == email));
            }
        }

        [StoreFact]
        public void SourceChangesToAndFromCustomFolders()
        {
            var program = _fixture.Start();
            _fixture.SignUp(program);
            var service = program.Resolve<ISynchronizationService>();
            var custom = (CompositeFolderSynchronizationSource)service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.CustomFolders);
            custom.SynchronizationFolders.Add(new SynchronizationFolder { Path = "/music/a" });
            var myMusic = service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.MyMusicFolder);

            service.SetSynchronizationSource(custom);
            // Each switch is read back from a fresh container, so the assertions below check what
            // was stored rather than what is held in memory.
            var afterCustom = _fixture.Start().Resolve<IUserSettingsService>().CurrentSynchronizationSource;
            service.SetSynchronizationSource(myMusic);
            var afterMyMusic = _fixture.Start().Resolve<IUserSettingsService>().CurrentSynchronizationSource;
            // A new source is taken from the default collection here instead of reusing custom,
            // which has already been stored once.
            var customAgain = (CompositeFolderSynchronizationSource)service.GetDefaultSynchronizationSourceCollection().Single(s => s.Type == SynchronizationSourceType.CustomFolders);
            customAgain.SynchronizationFolders.Add(new SynchronizationFolder { Path = "/music/b" });
            service.SetSynchronizationSource(customAgain);
            var afterCustomAgain = _fixture.Start().Resolve<IUserSettingsService>().CurrentSynchronizationSource;

            // Single throws unless exactly one folder was stored, so the first stored custom
            // source must hold only /music/a.
            Assert.Equal("/music/a", ((CompositeFolderSynchronizationSource)afterCustom).SynchronizationFolders.Single().Path);
            Assert.IsType<FolderSynchronizationSource>(afterMyMusic);
            Assert.Equal(myMusic.DownloadFolderPath, afterMyMusic.DownloadFolderPath);
            // Single also requires that neither the fresh default source nor the stored record
            // still carries /music/a.
            Assert.Equal("/music/b", ((CompositeFolderSynchronizationSource)afterCustomAgain).SynchronizationFolders.Single().Path);
        }
    }
}
