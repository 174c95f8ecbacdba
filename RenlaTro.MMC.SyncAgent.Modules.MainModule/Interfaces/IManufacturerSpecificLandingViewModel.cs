/*
 * A landing view model that also reports whether to display the hardware manufacturer logo.
 */
using RenlaTro.UiModules.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface IManufacturerSpecificLandingViewModel : ILandingViewModel
    {
        bool ShouldShowHardwareManufacturerLogo { get; }
    }
}
