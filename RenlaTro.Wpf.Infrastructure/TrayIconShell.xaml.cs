namespace RenlaTro.Wpf.Infrastructure
{
    using System.ComponentModel;
    using RenlaTro.Common.Annotations;

    /// <summary>
    /// The window shown from the tray icon; its region "SyncAgentMainRegion" holds the main view.
    /// </summary>
    [UsedImplicitly]
    public partial class TrayIconShell : IShell
    {
        public TrayIconShell()
        {
            InitializeComponent();
        }

        void IShell.Activate()
        {
            Activate();
        }

        /// <summary>
        /// Closing the window only hides it: the program lives on in the tray and shows it again.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
