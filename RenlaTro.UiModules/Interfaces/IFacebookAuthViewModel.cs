namespace RenlaTro.UiModules.Interfaces
{
    using System;
    using RenlaTro.Foundation.Authentication;

    public interface IFacebookAuthViewModel
    {
        /// <summary>
        /// Raised once per Authenticate, with this view model as sender.
        /// </summary>
        event EventHandler<FacebookAuthCompletedEventArgs> LoginCompleted;

        void Authenticate();
    }
}
