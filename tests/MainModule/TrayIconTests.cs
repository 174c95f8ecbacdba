/*
 * Drives a program started from the shared fixture through sign-up, folder setup, synchronization
 * and log-out, and checks what the tray view model shows at each step. Each test gives the tray a
 * full set of entries from MainWindowCommands whose delegates append their names to _run, so a
 * click is checked by what was recorded. Menus are captured as arrays of command names, and
 * Changes drops repeated snapshots that follow each other. Balloons are read from the recording
 * view that the program resolves for ITaskbarIconView.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.MainModule
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Unity;

    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon;
    using RenlaTro.MMC.SyncAgent.Resources;
    using RenlaTro.MMC.SyncAgent.Tests.Foundation;
    using RenlaTro.MMC.SyncAgent.Tests.Store;
    using RenlaTro.Resources;
    using RenlaTro.Wpf.Infrastructure;

    using Xunit;

    using static RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon.TaskbarIconCommandName;

    /// <summary>
    /// xUnit runs every test in the "Foundation" collection one at a time and hands them all the
    /// same FoundationFixture instance.
    /// </summary>
    [Collection("Foundation")]
    public class TrayIconTests
    {
        private readonly FoundationFixture _fixture;
        /// <summary>
        /// Names of the recorded commands in the order their delegates ran; xUnit builds a new
        /// instance for each test, so this list starts empty in each one.
        /// </summary>
        private readonly List<TaskbarIconCommandName> _run = new List<TaskbarIconCommandName>();

        public TrayIconTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // Runs before every test method, so each test asks the shared fixture for a new store.
            _fixture.NewStore();
        }

        [StoreFact]
        public void MenuFollowsSignUpSetupSynchronizationAndLogOut()
        {
            var program = MainModuleProgram.Start(_fixture);
            var tray = program.Resolve<TaskbarIconViewModel>();
            // The tray is given every name except TracksSynchronizedInfo, yet the expected menus
            // contain it, so that entry comes from the view model itself.
            tray.SetCommandsCollection(MainWindowCommands());
            var menus = new List<TaskbarIconCommandName[]> { Menu(tray) };
            // The first snapshot is taken before subscribing, so the starting menu is recorded
            // even if no property changes before sign-up.
            tray.PropertyChanged += (sender, e) => menus.Add(Menu(tray));

            _fixture.SignUp(program);
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3"));
            program.Resolve<IUserSettingsService>().IsSetupCompleted = true;
            _fixture.Synchronize(program);
            // Read while still logged in and just after the run, when the first entry is the
            // synchronized-tracks text.
            var trackInfo = tray.Commands.First().DisplayName;
            program.Resolve<IAuthenticationService>().LogOut();

            var loggedIn = new[] { TracksSynchronizedInfo, StartSynchronization, Settings, About, Help, GoToWebSite, Exit, LogOut };
            // Expected order: logged out, signing up, logged in, synchronizing, logged in again,
            // logged out.
            Assert.Equal(
                new[] { new[] { LogIn, Exit }, new[] { Exit }, loggedIn, new[] { StopSynchronization, Exit }, loggedIn, new[] { LogIn, Exit } },
                Changes(menus));
            // One file in the folder and one synchronized gives the counts 1 and 1.
            Assert.Equal(string.Format(MmcResources.TracksSynchronized, 1, 1), trackInfo);
        }

        [StoreFact]
        public void BalloonsFollowTheRunsAndTheNotificationSetting()
        {
            var program = MainModuleProgram.Start(_fixture);
            // The cast throws unless the program registers the recording view for
            // ITaskbarIconView, which the balloon checks depend on.
            var view = (RecordingTaskbarIconView)program.Resolve<ITaskbarIconView>();
            var tray = program.Resolve<TaskbarIconViewModel>();
            tray.SetCommandsCollection(MainWindowCommands());
            tray.LeftClickCommand.Command.Execute(null);
            // Copied with ToArray so later clicks don't change this snapshot.
            var runBeforeSignIn = _run.ToArray();
            _fixture.SignUp(program);
            var folder = FoundationFixture.MusicFolder("one.mp3");
            MainModuleProgram.UseCustomFolder(program, folder);
            var settings = program.Resolve<IUserSettingsService>();
            settings.IsSetupCompleted = true;

            _fixture.Synchronize(program);
            var afterUpload = view.Balloons.ToArray();
            _fixture.Synchronize(program);
            var afterNothingNew = view.Balloons.ToArray();
            settings.ShouldShowNotifications = false;
            // Adds a second file so that this run has something new to upload while notifications
            // are off.
            File.Copy(Path.Combine(FoundationFixture.MusicFolder("two.mp3"), "two.mp3"), Path.Combine(folder, "two.mp3"));
            _fixture.Synchronize(program);
            var withNotificationsOff = view.Balloons.ToArray();
            // The last two assertions expect this click, made while logged in, to add one balloon
            // with the completion text, for two in all.
            tray.LeftClickCommand.Command.Execute(null);

            Assert.Equal(new[] { LogIn }, runBeforeSignIn);
            Assert.Equal(new[] { GlobalResources.SynchronizationCompleted }, afterUpload);
            Assert.Equal(afterUpload, afterNothingNew);
            Assert.Equal(afterUpload, withNotificationsOff);
            Assert.Equal(GlobalResources.SynchronizationCompleted, view.Balloons.Last());
            Assert.Equal(2, view.Balloons.Count);
        }

        [StoreFact]
        public void RunStoppedBeforeSetupLeavesOnlyExit()
        {
            var program = MainModuleProgram.Start(_fixture);
            var tray = program.Resolve<TaskbarIconViewModel>();
            tray.SetCommandsCollection(MainWindowCommands());
            _fixture.SignUp(program);
            // NewFolder creates the parent but not "unplugged", so the source folder does not
            // exist; setup is never marked complete.
            MainModuleProgram.UseCustomFolder(program, Path.Combine(TestAudio.NewFolder(), "unplugged"));
            var service = program.Resolve<ISynchronizationService>();

            using (var stopped = new ManualResetEventSlim())
            {
                // Subscribed before starting, so a stop that comes at once is not missed; the wait
                // gives up after one minute.
                service.SynchronizationStopped += (sender, e) => stopped.Set();
                service.StartSynchronization();
                Assert.True(stopped.Wait(TimeSpan.FromMinutes(1)), "The synchronization did not stop.");
            }

            Assert.Equal(new[] { Exit }, Menu(tray));
        }

        /// <summary>
        /// The entries MainWindowViewModel hands the tray icon, each noting here when it runs.
        /// </summary>
        private List<ITaskbarIconCommandViewModel> MainWindowCommands()
        {
            // Wraps each enum value but TracksSynchronizedInfo in a command view model; each
            // lambda captures its own name, so running a command records exactly that value.
            return Enum.GetValues(typeof(TaskbarIconCommandName)).Cast<TaskbarIconCommandName>()
                .Where(name => name != TracksSynchronizedInfo)
                .Select(name => (ITaskbarIconCommandViewModel)new TaskbarIconCommandViewModel(name, new CommandViewModel(name.ToString(), new DelegateCommand(() => _run.Add(name)))))
                .ToList();
        }

        private static TaskbarIconCommandName[] Menu(TaskbarIconViewModel tray)
        {
            return tray.Commands.Select(c => c.Name).ToArray();
        }

        /// <summary>
        /// The menu is set twice per change (built, then sorted): a run of one menu counts once.
        /// </summary>
        private static List<TaskbarIconCommandName[]> Changes(List<TaskbarIconCommandName[]> menus)
        {
            // Keeps the first snapshot and each one that differs from the snapshot just before it;
            // for example [A, A, B, B, A] becomes [A, B, A], and an empty list stays empty.
            return menus.Where((menu, i) => i == 0 || !menu.SequenceEqual(menus[i - 1])).ToList();
        }
    }
}
