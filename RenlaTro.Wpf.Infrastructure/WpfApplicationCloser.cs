namespace RenlaTro.Wpf.Infrastructure
{
    using System.Windows;
    using RenlaTro.Common;
    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class WpfApplicationCloser : IApplicationCloser
    {
        /// <summary>
        /// May be called from any thread (an update's restart comes from its timer's); the closing runs on
        /// the application's dispatcher.
        /// </summary>
        public void Close(bool restart)
        {
            Application.Current.Dispatcher.Invoke(() =>
                {
                    if (restart)
                    {
                        // Starts a ClickOnce program again through ClickOnce, any other from its own file.
                        System.Windows.Forms.Application.Restart();
                    }

                    Application.Current.Shutdown();
                });
        }
    }
}
