using System.Windows.Controls;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class LoginView : UserControl
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
