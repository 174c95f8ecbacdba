/*
 * Code-behind for the custom folders source view; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class CustomFoldersSynchronizationSourceView : UserControl
    {
        public CustomFoldersSynchronizationSourceView()
        {
            InitializeComponent();
        }
    }
}
