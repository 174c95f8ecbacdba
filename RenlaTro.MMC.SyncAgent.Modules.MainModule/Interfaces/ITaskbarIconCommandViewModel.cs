/*
 * One taskbar icon menu entry: a command, its TaskbarIconCommandName and an OrderNumber.
 * OrderNumber has a public setter, so it can be changed after creation.
 */
using System.Windows.Input;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ITaskbarIconCommandViewModel : IViewModel
    {
        TaskbarIconCommandName Name { get; }

        int OrderNumber { get; set; }

        ICommand Command { get; }
    }
}
