/*
 * One media file in synchronization lists; the name becomes the base display name and the artist
 * is kept separately.
 */
using RenlaTro.Common;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization
{
    public class SynchronizationMediaFileViewModel : ViewModelBase
    {
        public string Artist { get; set; }

        public SynchronizationMediaFileViewModel(string name)
            : base(name)
        {
        }
    }
}
