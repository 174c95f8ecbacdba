/*
 * A view model that reports, through Landed, the action the user chose.
 */
namespace RenlaTro.UiModules.Interfaces
{
    using System;
    using RenlaTro.Wpf.Infrastructure;

    public interface ILandingViewModel : IViewModel
    {
        event EventHandler<LandingEventArgs> Landed;
    }
}
