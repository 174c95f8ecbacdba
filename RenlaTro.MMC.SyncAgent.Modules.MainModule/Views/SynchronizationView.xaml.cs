/*
 * Code-behind for the synchronization view; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SynchronizationView : UserControl
    {
        public SynchronizationView()
        {
            InitializeComponent();
        }
    }
}
