/*
 * Adds the sign-up and cancel events and three command slots to the shared form fields; a derived
 * class fills the slots and raises the events through the protected helpers.
 */
namespace RenlaTro.UiModules.ViewModels.Authentication
{
    using System;
    using RenlaTro.Common.Extensions;
    using RenlaTro.UiModules.Interfaces;
    using RenlaTro.Wpf.Infrastructure;

    /// <summary>
    /// The sign-up form; the derived class sets the commands and registers.
    /// </summary>
    public abstract class SignUpViewModel : AuthenticationViewModel, ISignUpViewModel
    {
        protected SignUpViewModel(string displayName)
            : base(displayName)
        {
        }

        public event EventHandler SignedUp;

        public event EventHandler SigningUpCanceled;

        /// <summary>
        /// Null until a derived class assigns it.
        /// </summary>
        public CommandViewModel SignUpCommand { get; protected set; }

        public CommandViewModel CancelCommand { get; protected set; }

        public CommandViewModel TermsAndConditionsCommand { get; protected set; }

        /// <summary>
        /// A derived class cannot raise a field-like base event directly, hence this helper and
        /// OnSigningUpCanceled.
        /// </summary>
        protected void OnSignedUp()
        {
            SignedUp.RaiseEvent(this);
        }

        protected void OnSigningUpCanceled()
        {
            SigningUpCanceled.RaiseEvent(this);
        }
    }
}
