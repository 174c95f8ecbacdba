/*
 * A settings view model that raises one event when its displayed child view model changes and
 * another, with SettingsChangedEventArgs, when settings change.
 */
using System;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings;
using RenlaTro.UiModules;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISettingsViewModel : IViewModel
    {
        event EventHandler<ViewModelChangedEventArgs> ViewModelChanged;

        event EventHandler<SettingsChangedEventArgs> SettingsChanged;
    }
}
