/*
 * Passes actions to the running WPF application's dispatcher, which runs them on its UI thread.
 */
namespace RenlaTro.Wpf.Infrastructure
{
    using System;
    using RenlaTro.Common;
    using RenlaTro.Common.Annotations;
    using Application = System.Windows.Application;

    /// <summary>
    /// Runs actions on the WPF application's UI thread.
    /// </summary>
    [UsedImplicitly]
    public class WpfApplicationDispatcher : IApplicationDispatcher
    {
        /// <summary>
        /// Blocks the caller until the action has run.
        /// </summary>
        public void Invoke(Action action)
        {
            Application.Current.Dispatcher.Invoke(action);
        }

        /// <summary>
        /// Queues the action and returns without waiting.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            Application.Current.Dispatcher.BeginInvoke(action);
        }
    }
}
