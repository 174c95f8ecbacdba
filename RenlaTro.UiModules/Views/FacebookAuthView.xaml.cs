namespace RenlaTro.UiModules.Views
{
    using System;
    using System.Windows.Threading;
    using RenlaTro.Common.Annotations;
    using RenlaTro.UiModules.Interfaces;

    /// <summary>
    /// A browser window for the Facebook sign-in page.
    /// </summary>
    [UsedImplicitly]
    public partial class FacebookAuthView : IFacebookAuthView
    {
        public FacebookAuthView()
        {
            InitializeComponent();
        }

        public void ShowDialog(Uri authUri, Func<Uri, bool> addressReached)
        {
            // Checked before loading: the address that carries the token need not answer.
            Browser.Navigating += (sender, e) =>
                {
                    if (addressReached(e.Uri))
                    {
                        e.Cancel = true;
                        Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(Close));
                    }
                };
            Browser.Navigate(authUri);
            ShowDialog();
        }
    }
}
