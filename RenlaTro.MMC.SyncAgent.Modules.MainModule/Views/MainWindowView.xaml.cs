/*
 * WPF user control code-behind that builds its XAML content and can bind a main-window view model
 * as its data context.
 */
using System.Windows.Controls;
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    /// <summary>
    /// Interaction logic for MainWindowView.xaml
    /// </summary>
    public partial class MainWindowView : UserControl
    {
        public MainWindowView()
        {
            InitializeComponent();
        }

        [UsedImplicitly]
        public MainWindowView(IMainWindowViewModel viewModel)
            : this()
        {
            // Runs after this() has loaded the XAML, so the XAML's bindings resolve against this
            // view model.
            DataContext = viewModel;
        }
    }
}
