/*
 * Code-behind for the toolbar info view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class ToolBarInfoView : UserControl
    {
        public ToolBarInfoView()
        {
            InitializeComponent();
        }
    }
}
