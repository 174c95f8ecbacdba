/*
 * Exercises the main module's view models for the about screen, sign-up, settings and the
 * synchronization screen by pressing their commands through Execute and CanExecute. Results are
 * read from view model properties, from the events they raise, or from settings stored and read
 * back through a freshly started container. The two Fact tests build their view models by hand and
 * need no store. The StoreFact tests start the program through MainModuleProgram, where
 * dispatching runs inline and the folder dialog returns a preset folder, then sign up and make a
 * custom folder the source.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.MainModule
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;

    using Microsoft.Practices.Unity;

    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.SystemUtilities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Authentication;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
    using RenlaTro.MMC.SyncAgent.Tests.Foundation;
    using RenlaTro.MMC.SyncAgent.Tests.Store;
    using RenlaTro.Resources;

    using Xunit;

    /// <summary>
    /// Joins the store-backed tests in the Foundation collection, sharing its fixture and running
    /// one at a time with them.
    /// </summary>
    [Collection("Foundation")]
    public class ScreenTests
    {
        private readonly FoundationFixture _fixture;

        public ScreenTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // Runs before each test, including the two Fact tests that never touch the store.
            _fixture.NewStore();
        }

        [Fact]
        public void AboutShowsTheVersionAndReportsDone()
        {
            // Built directly rather than resolved, so this test needs no container.
            var environment = new EnvironmentInfoService(new CommonConfigManager());
            var about = new AboutViewModel(environment);
            var done = false;
            about.AboutViewShown += (sender, e) => done = true;

            about.DoneCommand.Command.Execute(null);

            // The expected version text is the resource prefix, a space, then the environment's
            // ApplicationVersion.
            Assert.Equal(GlobalResources.AppVersion + " " + environment.ApplicationVersion, about.DesktopClientVersion);
            // DisplayName is expected to be the rights text formatted with the current year.
            Assert.Equal(string.Format(GlobalResources.AllRightsReserved, DateTime.Now.Year), about.DisplayName);
            Assert.True(done);
        }

        [Fact]
        public void SignUpThatFailsShowsTheErrorAndCanBeTriedAgain()
        {
            // Only the authentication service matters here; it throws a WebException for every
            // request, and the other three arguments are passed as null.
            var signUp = new MmcSignUpViewModel(new UnreachableAuthenticationService(), null, null, null)
                { Email = "ann@example.com", Password = "secret", FirstName = "Ann", Surname = "Lee" };

            signUp.SignUpCommand.Command.Execute(null);

            // RegisterAsync runs the failing call on a task, so the test polls the busy flag for
            // up to 10 s before checking the outcome.
            Assert.True(SpinWait.SpinUntil(() => !signUp.IsWaitingForRegistrationServiceResponse, TimeSpan.FromSeconds(10)), "Sign-up stayed busy.");
            // The connection failure must surface as the generic web service error text.
            Assert.Equal(GlobalResources.WebServiceError, signUp.AuthErrorMessage);
            // Cancel stays available after the failure, so the user can go back and try again.
            Assert.True(signUp.CancelCommand.Command.CanExecute(null));
        }

        [StoreFact]
        public void SettingsApplyWritesOnlyWhatChanged()
        {
            var program = MainModuleProgram.Start(_fixture);
            _fixture.SignUp(program);
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3"));
            var settings = program.Resolve<SettingsViewModel>();
            SettingsChangedEventArgs changed = null;
            settings.SettingsChanged += (sender, e) => changed = e;

            // Read before any change, when Apply must still be disabled.
            var canApplyUnchanged = settings.ApplyCommand.Command.CanExecute(null);
            settings.IsAutoSync = false;
            settings.ShouldShowNotifications = false;
            settings.ApplyCommand.Command.Execute(null);

            Assert.False(canApplyUnchanged);
            // The event must report a change, but not one that requires logging out.
            Assert.True(changed.IsChanged);
            Assert.False(changed.ShouldLogOut);
            var restarted = _fixture.Start().Resolve<IUserSettingsService>();
            Assert.False(restarted.IsAppAutoSync);
            Assert.False(restarted.ShouldShowNotifications);
            // Auto start was never touched and must still read true after a restart, so Apply
            // wrote only the two changed values.
            Assert.True(restarted.IsAppAutoStart);
        }

        [StoreFact]
        public void SettingsCancelKeepsTheSettings()
        {
            var program = MainModuleProgram.Start(_fixture);
            _fixture.SignUp(program);
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3"));
            var settings = program.Resolve<SettingsViewModel>();
            SettingsChangedEventArgs changed = null;
            settings.SettingsChanged += (sender, e) => changed = e;

            settings.IsAutoSync = false;
            // Cancel must discard the pending auto-sync change and report that nothing changed.
            settings.CancelCommand.Command.Execute(null);

            Assert.False(changed.IsChanged);
            Assert.True(_fixture.Start().Resolve<IUserSettingsService>().IsAppAutoSync);
        }

        [StoreFact]
        public void SettingsSourceChangedInTheSelectionIsStoredAndSynchronizedOnApply()
        {
            var added = FoundationFixture.MusicFolder("two.mp3");
            // Passing the second folder to Start makes ChosenFolder return it when
            // AddCustomFolderCommand asks for a folder.
            var program = MainModuleProgram.Start(_fixture, added);
            _fixture.SignUp(program);
            var first = FoundationFixture.MusicFolder("one.mp3");
            MainModuleProgram.UseCustomFolder(program, first);
            var settings = program.Resolve<SettingsViewModel>();
            var service = program.Resolve<ISynchronizationService>();
            SynchronizationSourceSelectionViewModel selection = null;
            // The ?? keeps the last selection model when the event carries some other view model.
            settings.ViewModelChanged += (sender, e) => selection = e.ViewModel as SynchronizationSourceSelectionViewModel ?? selection;

            settings.ChangeSourceCommand.Command.Execute(null);
            // The cast relies on the selection opening on the selector page, with the stored
            // custom-folders source as its current one.
            var custom = (CustomFoldersSynchronizationSourceViewModel)((SynchronizationSourceSelectorViewModel)selection.CurrentViewModel).CurrentSynchronizationSource;
            custom.AddCustomFolderCommand.Command.Execute(null);
            selection.NextCommand.Command.Execute(null);
            // The first Next moves from the list to the summary; the second finishes the
            // selection.
            selection.NextCommand.Command.Execute(null);
            using (var completed = new ManualResetEventSlim())
            {
                // Subscribed before Apply, so a run that completes quickly is still caught; the
                // test waits for it for up to two minutes.
                service.SynchronizationCompleted += (sender, e) => completed.Set();
                settings.ApplyCommand.Command.Execute(null);
                Assert.True(completed.Wait(TimeSpan.FromMinutes(2)), "The synchronization did not complete.");
            }

            Assert.Same(custom, settings.CurrentSynchronizationSource);
            var stored = (CompositeFolderSynchronizationSource)_fixture.Start().Resolve<IUserSettingsService>().CurrentSynchronizationSource;
            // The stored source keeps the original folder first and appends the chosen one.
            Assert.Equal(new[] { first, added }, stored.SynchronizationFolders.Select(f => f.Path));
            // One file in each of the two folders gives two synchronized files.
            Assert.Equal(2, service.AlreadySynchronizedFilesAmount);
        }

        [StoreFact]
        public void SynchronizationScreenNextStopsTheSimulatedProgressAtOnce()
        {
            var program = MainModuleProgram.Start(_fixture);
            _fixture.SignUp(program);
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3"));
            // Resolving the screen starts its simulated progress, which the next line waits on.
            var screen = program.Resolve<SynchronizationViewModel>();
            // The simulation reaches 2 after 3 s, then sleeps 6 s.
            Assert.True(SpinWait.SpinUntil(() => screen.PercentCompleted == 2, TimeSpan.FromSeconds(10)));
            _fixture.Synchronize(program);

            // Next must return within one second, so it cannot wait for the simulation's sleep to
            // end.
            var watch = Stopwatch.StartNew();
            screen.NextCommand.Command.Execute(null);

            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(1), "Next took " + watch.Elapsed);
        }

        [StoreFact]
        public void SynchronizationScreenFollowsARunToItsEnd()
        {
            var program = MainModuleProgram.Start(_fixture);
            _fixture.SignUp(program);
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3", "two.mp3"));
            var screen = program.Resolve<SynchronizationViewModel>();
            var done = false;
            screen.SynchronizationCompleted += (sender, e) => done = true;

            // Before any run, Next must be disabled.
            var canGoOnBeforeTheRun = screen.NextCommand.Command.CanExecute(null);
            _fixture.Synchronize(program);
            var canGoOnAfterTheRun = screen.NextCommand.Command.CanExecute(null);
            screen.NextCommand.Command.Execute(null);

            Assert.False(canGoOnBeforeTheRun);
            Assert.True(canGoOnAfterTheRun);
            Assert.Equal(100, screen.PercentCompleted);
            // The screen keeps the last processed file, whose artist must read "Artist".
            Assert.Equal("Artist", screen.ProcessingMediaFile.Artist);
            // Either file may be the last one processed, and its display name may come with or
            // without the extension.
            Assert.Contains(screen.ProcessingMediaFile.DisplayName, new[] { "one", "two", "one.mp3", "two.mp3" });
            Assert.True(done);
        }
    }
}
