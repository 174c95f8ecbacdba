/*
 * Code-behind for the source selector view; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SynchronizationSourceSelectorView : UserControl
    {
        public SynchronizationSourceSelectorView()
        {
            InitializeComponent();
        }
    }
}
