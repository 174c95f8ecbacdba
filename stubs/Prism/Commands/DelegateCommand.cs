// Stand-in for Prism's Microsoft.Practices.Prism.Commands.DelegateCommand: an ICommand over an action
// and an optional can-execute function; RaiseCanExecuteChanged tells bound controls to ask again.
// Needs no WPF (ICommand is in System.dll).
namespace Microsoft.Practices.Prism.Commands
{
    using System;
    using System.Windows.Input;

    public class DelegateCommand : ICommand
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute()
        {
            return _canExecuteMethod();
        }

        public void Execute()
        {
            _executeMethod();
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }

        void ICommand.Execute(object parameter)
        {
            Execute();
        }
    }
}
