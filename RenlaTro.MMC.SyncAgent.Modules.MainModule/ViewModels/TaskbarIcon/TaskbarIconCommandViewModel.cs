/*
 * Wraps a CommandViewModel for the taskbar icon menu. It takes that command's display name as its
 * header, exposes its command, and adds a name key and a sort position.
 */
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon
{
    public class TaskbarIconCommandViewModel : ViewModelBase, ITaskbarIconCommandViewModel
    {
        private readonly CommandViewModel _commandViewModel;
        public TaskbarIconCommandName Name { get; private set; }
        /// <summary>
        /// Unlike Name, this can be set after construction.
        /// </summary>
        public int OrderNumber { get; set; }

        public System.Windows.Input.ICommand Command
        {
            get { return _commandViewModel.Command; }
        }
        public TaskbarIconCommandViewModel(TaskbarIconCommandName commandName, CommandViewModel commandViewModel)
            : base(commandViewModel.DisplayName)
        {
            Name = commandName;
            _commandViewModel = commandViewModel;
        }
    }
}
