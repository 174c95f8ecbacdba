namespace RenlaTro.Wpf.Infrastructure
{
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows;
    using RenlaTro.Common;
    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class WpfApplicationCloser : IApplicationCloser
    {
        public void Close(bool restart)
        {
            if (restart)
            {
                Process.Start(Assembly.GetEntryAssembly().Location);
            }

            Application.Current.Shutdown();
        }
    }
}
