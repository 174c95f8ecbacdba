namespace RenlaTro.UiModules.Interfaces
{
    using System;

    /// <summary>
    /// The sign-in page in a browser window.
    /// </summary>
    public interface IFacebookAuthView
    {
        /// <summary>
        /// Opens <paramref name="authUri"/> and returns when the window closes. Each address the browser
        /// reaches goes to <paramref name="addressReached"/>; the window closes when that returns true.
        /// </summary>
        void ShowDialog(Uri authUri, Func<Uri, bool> addressReached);
    }
}
