namespace RenlaTro.UiModules.Interfaces
{
    using System;
    using RenlaTro.Wpf.Infrastructure;

    public interface ILoginViewModel : IViewModel
    {
        event EventHandler LoginCompleted;

        /// <summary>
        /// The user asked to sign up instead.
        /// </summary>
        event EventHandler SignedUp;
    }
}
