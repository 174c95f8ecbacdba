/*
 * Describes the about screen's view model, which signals once its view is shown.
 */
using System;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface IAboutViewModel : IViewModel
    {
        event EventHandler AboutViewShown;
    }
}
