/*
 * A view model that reports a sign-up's completion or cancellation by event.
 */
namespace RenlaTro.UiModules.Interfaces
{
    using System;
    using RenlaTro.Wpf.Infrastructure;

    public interface ISignUpViewModel : IViewModel
    {
        event EventHandler SignedUp;

        event EventHandler SigningUpCanceled;
    }
}
