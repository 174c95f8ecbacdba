/*
 * Adds the login and sign-up events and four command slots to the shared form fields; a derived
 * class fills the slots and calls the protected helpers to raise the events.
 */
namespace RenlaTro.UiModules.ViewModels.Authentication
{
    using System;
    using RenlaTro.Common.Extensions;
    using RenlaTro.UiModules.Interfaces;
    using RenlaTro.Wpf.Infrastructure;

    /// <summary>
    /// The login form; the derived class sets the commands and logs in.
    /// </summary>
    public abstract class LoginViewModel : AuthenticationViewModel, ILoginViewModel
    {
        protected LoginViewModel(string displayName)
            : base(displayName)
        {
        }

        public event EventHandler LoginCompleted;

        public event EventHandler SignedUp;

        /// <summary>
        /// Null until a derived class assigns it.
        /// </summary>
        public CommandViewModel LoginCommand { get; protected set; }

        public CommandViewModel LoginFacebookCommand { get; protected set; }

        public CommandViewModel ForgotPasswordCommand { get; protected set; }

        public CommandViewModel SignUpCommand { get; protected set; }

        /// <summary>
        /// C# lets only the declaring class raise a field-like event, so derived classes raise it
        /// through this.
        /// </summary>
        protected void OnLoginCompleted()
        {
            LoginCompleted.RaiseEvent(this);
        }

        protected void OnSignedUp()
        {
            SignedUp.RaiseEvent(this);
        }
    }
}
