using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    /// <summary>
    /// Summary of one sync source, shown as the second step of the source selection.
    /// </summary>
    public interface ISynchronizationSourceSummaryViewModel : IViewModel
    {
        int TrackCount { get; }
    }
}
