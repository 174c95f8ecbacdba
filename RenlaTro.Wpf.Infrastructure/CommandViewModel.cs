namespace RenlaTro.Wpf.Infrastructure
{
    using System.Windows.Input;

    /// <summary>
    /// A command with the name a button or menu entry shows.
    /// </summary>
    public class CommandViewModel : ViewModelBase
    {
        public CommandViewModel(string displayName, ICommand command)
            : base(displayName)
        {
            Command = command;
        }

        public ICommand Command { get; private set; }
    }
}
