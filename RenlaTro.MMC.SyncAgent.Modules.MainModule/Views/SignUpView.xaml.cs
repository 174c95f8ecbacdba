using System.Windows;
using System.Windows.Controls;
using RenlaTro.UiModules.ViewModels.Authentication;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class SignUpView : UserControl
    {
        public SignUpView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A PasswordBox offers no bindable password, so each change is handed to the view model here.
        /// </summary>
        private void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            ((AuthenticationViewModel)DataContext).Password = PasswordBox.Password;
        }
    }
}
