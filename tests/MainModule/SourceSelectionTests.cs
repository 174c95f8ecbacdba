/*
 * Steps SynchronizationSourceSelectionViewModel through its pages, from the source list to a
 * folder summary and then on to finish, and checks what its SynchronizationSourceChanged event
 * reports. The program comes from MainModuleProgram, so adding a custom folder takes the folder
 * passed to Start instead of opening a dialog. One test picks custom folders anew and expects a
 * change. The other picks again the source that is already stored, which must be reported as no
 * change.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.MainModule
{
    using System;
    using System.Linq;
    using System.Threading;

    using Microsoft.Practices.Unity;

    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
    using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
    using RenlaTro.MMC.SyncAgent.Tests.Foundation;
    using RenlaTro.MMC.SyncAgent.Tests.Store;

    using Xunit;

    /// <summary>
    /// Shares the Foundation collection's fixture with the other store-backed classes and runs one
    /// at a time with them.
    /// </summary>
    [Collection("Foundation")]
    public class SourceSelectionTests
    {
        private readonly FoundationFixture _fixture;

        public SourceSelectionTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // Runs before every test, because xUnit creates a new instance of this class per test.
            _fixture.NewStore();
        }

        [StoreFact]
        public void ChosenCustomFolderIsSummedUpAndReportedAsTheNewSource()
        {
            var folder = FoundationFixture.MusicFolder("one.mp3", "two.mp3");
            var program = MainModuleProgram.Start(_fixture, folder);
            _fixture.SignUp(program);
            var selection = program.Resolve<SynchronizationSourceSelectionViewModel>();
            var selector = (ISynchronizationSourceSelectorViewModel)selection.CurrentViewModel;
            var custom = (CustomFoldersSynchronizationSourceViewModel)selector.SynchronizationSources.Single(s => s.Type == SynchronizationSourceType.CustomFolders);
            SynchronizationSourceChangedEventArgs changed = null;
            selection.SynchronizationSourceChanged += (sender, e) => changed = e;

            // Marking custom folders as current before any folder is added lets the next line
            // check the empty case.
            custom.IsCurrent = true;
            // With no folder chosen yet, Next must be disabled.
            var canGoOnWithoutFolders = selection.NextCommand.Command.CanExecute(null);
            custom.AddCustomFolderCommand.Command.Execute(null);
            selection.NextCommand.Command.Execute(null);
            var summary = Assert.IsType<FolderSynchronizationSourceSummaryViewModel>(selection.CurrentViewModel);
            // The summary counts tracks in the background, so the test polls for up to 20 s until
            // both files are counted.
            Assert.True(SpinWait.SpinUntil(() => summary.TrackCount == 2, TimeSpan.FromSeconds(20)), "The summary counted " + summary.TrackCount + " tracks.");
            // The second Next finishes the selection and raises SynchronizationSourceChanged.
            selection.NextCommand.Command.Execute(null);

            Assert.False(canGoOnWithoutFolders);
            Assert.Same(custom, selector.CurrentSynchronizationSource);
            Assert.True(changed.IsChanged);
            Assert.Same(custom, changed.SynchronizationSourceViewModel);
            Assert.Equal(folder, ((CompositeFolderSynchronizationSource)changed.SynchronizationSource).SynchronizationFolders.Single().Path);
        }

        [StoreFact]
        public void BackReturnsToTheListAndTheStoredSourceChosenAgainIsNoChange()
        {
            var program = MainModuleProgram.Start(_fixture);
            _fixture.SignUp(program);
            // Storing a custom folder first makes it the source that the selection starts with.
            MainModuleProgram.UseCustomFolder(program, FoundationFixture.MusicFolder("one.mp3"));
            var selection = program.Resolve<SynchronizationSourceSelectionViewModel>();
            var selector = selection.CurrentViewModel;
            SynchronizationSourceChangedEventArgs changed = null;
            selection.SynchronizationSourceChanged += (sender, e) => changed = e;

            // On the first page, the list of sources, Back must be disabled.
            var canGoBackFromTheList = selection.BackCommand.Command.CanExecute(null);
            selection.NextCommand.Command.Execute(null);
            var summary = selection.CurrentViewModel;
            selection.BackCommand.Command.Execute(null);
            var afterBack = selection.CurrentViewModel;
            selection.NextCommand.Command.Execute(null);
            // After going back, two Nexts pass through the summary again and finish with the
            // stored source unchanged.
            selection.NextCommand.Command.Execute(null);

            Assert.False(canGoBackFromTheList);
            Assert.IsType<FolderSynchronizationSourceSummaryViewModel>(summary);
            // Back must return the very same selector instance rather than a new one.
            Assert.Same(selector, afterBack);
            // Finishing with the source that is already stored is reported as no change, though
            // the event still names the custom-folders source.
            Assert.False(changed.IsChanged);
            Assert.Equal(SynchronizationSourceType.CustomFolders, changed.SynchronizationSource.Type);
        }
    }
}
