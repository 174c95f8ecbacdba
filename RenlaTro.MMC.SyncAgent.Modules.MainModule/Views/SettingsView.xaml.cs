/*
 * Code-behind for the settings view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SettingsView : UserControl
    {
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}
