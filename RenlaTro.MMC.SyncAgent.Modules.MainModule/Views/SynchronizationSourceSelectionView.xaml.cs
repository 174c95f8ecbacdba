/*
 * Code-behind for the source selection view; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SynchronizationSourceSelectionView : UserControl
    {
        public SynchronizationSourceSelectionView()
        {
            InitializeComponent();
        }
    }
}
