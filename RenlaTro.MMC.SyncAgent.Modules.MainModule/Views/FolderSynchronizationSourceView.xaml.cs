/*
 * Code-behind for the folder source view; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class FolderSynchronizationSourceView : UserControl
    {
        public FolderSynchronizationSourceView()
        {
            InitializeComponent();
        }
    }
}
