namespace RenlaTro.UiModules
{
    using System;
    using RenlaTro.Wpf.Infrastructure;

    /// <summary>
    /// Names the view model to show next.
    /// </summary>
    public class ViewModelChangedEventArgs : EventArgs
    {
        public ViewModelChangedEventArgs(IViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public IViewModel ViewModel { get; private set; }
    }
}
