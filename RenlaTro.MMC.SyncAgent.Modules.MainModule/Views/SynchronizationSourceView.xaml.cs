/*
 * Code-behind for the synchronization source view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SynchronizationSourceView : UserControl
    {
        public SynchronizationSourceView()
        {
            InitializeComponent();
        }
    }
}
