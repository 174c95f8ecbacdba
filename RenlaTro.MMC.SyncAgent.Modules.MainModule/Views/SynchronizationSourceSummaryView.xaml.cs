/*
 * Code-behind for the source summary view; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SynchronizationSourceSummaryView : UserControl
    {
        public SynchronizationSourceSummaryView()
        {
            InitializeComponent();
        }
    }
}
