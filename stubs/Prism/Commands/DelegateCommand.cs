// Stand-in for Prism's Microsoft.Practices.Prism.Commands.DelegateCommand: an ICommand over an action
// and an optional can-execute function; RaiseCanExecuteChanged tells bound controls to ask again, each handler
// on the SynchronizationContext that was current when it subscribed (WPF's UI thread), at once when there was none.
// Needs no WPF (ICommand is in System.dll).
namespace Microsoft.Practices.Prism.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Input;

    public class DelegateCommand : ICommand
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;
        private readonly List<KeyValuePair<EventHandler, SynchronizationContext>> _handlers = new List<KeyValuePair<EventHandler, SynchronizationContext>>();

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        /// <summary>
        /// A null action or function is stored as given and fails only when called, unlike Prism's
        /// DelegateCommand, whose constructor throws ArgumentNullException for either.
        /// </summary>
        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                lock (_handlers)
                {
                    _handlers.Add(new KeyValuePair<EventHandler, SynchronizationContext>(value, SynchronizationContext.Current));
                }
            }

            remove
            {
                lock (_handlers)
                {
                    var index = _handlers.FindLastIndex(h => h.Key == value);
                    if (index >= 0)
                    {
                        _handlers.RemoveAt(index);
                    }
                }
            }
        }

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
            KeyValuePair<EventHandler, SynchronizationContext>[] handlers;
            lock (_handlers)
            {
                handlers = _handlers.ToArray();
            }

            foreach (var pair in handlers)
            {
                var handler = pair.Key;
                if (pair.Value == null || pair.Value == SynchronizationContext.Current)
                {
                    handler(this, EventArgs.Empty);
                }
                else
                {
                    pair.Value.Post(_ => handler(this, EventArgs.Empty), null);
                }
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
