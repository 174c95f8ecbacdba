/*
 * A toolbar info view model that raises UserNotified after it notifies the user.
 */
using System;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface IToolBarInfoViewModel : IViewModel
    {
        event EventHandler UserNotified;
    }
}
