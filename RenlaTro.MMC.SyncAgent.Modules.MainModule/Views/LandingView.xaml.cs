/*
 * Code-behind for the landing view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class LandingView : UserControl
    {
        public LandingView()
        {
            InitializeComponent();
        }
    }
}
