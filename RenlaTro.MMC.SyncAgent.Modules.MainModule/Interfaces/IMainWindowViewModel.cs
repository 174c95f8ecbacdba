/*
 * Exposes the main window's shell, the view model currently displayed, and commands for logging
 * out and exiting.
 */
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface IMainWindowViewModel
    {
        IShell Shell { get; }
        IViewModel CurrentViewModel { get; }
        CommandViewModel LogOutCommand { get; }
        CommandViewModel ExitCommand { get; }
    }
}
