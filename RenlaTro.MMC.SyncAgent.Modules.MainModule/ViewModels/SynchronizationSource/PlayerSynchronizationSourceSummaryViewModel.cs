/*
 * Summary of a player source that adds a brand image to the base display name and counts tracks
 * from the source's media files.
 */
using System.Linq;
using System.Windows.Media.Imaging;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class PlayerSynchronizationSourceSummaryViewModel : SynchronizationSourceSummaryViewModel
    {
        public BitmapImage BrandImage { get; private set; }

        public override int TrackCount
        {
            get
            {
                // Counted on each read by enumerating MediaFiles, so the value follows the
                // source's current list.
                return SynchronizationSource.MediaFiles.Count();
            }
        }

        public PlayerSynchronizationSourceSummaryViewModel(string displayName, BitmapImage brandImage, ISynchronizationSourceViewModel synchronizationSource)
            : base(displayName, synchronizationSource)
        {
            BrandImage = brandImage;
        }
    }
}
