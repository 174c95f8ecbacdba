// ReSharper disable InconsistentNaming
namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.TaskbarIcon
{
    /// <summary>
    /// Values are numbered from zero in declaration order, so inserting or reordering entries
    /// changes their numeric values.
    /// </summary>
    public enum TaskbarIconCommandName
    {
        TracksSynchronizedInfo,
        StartSynchronization,
        StopSynchronization,
        Settings, 
        About,
        Help,
        GoToWebSite,
        LogIn,
        LogOut,
        Exit
    }

    /// <summary>
    /// These states also use default numbering from zero, so reordering them changes the stored
    /// numbers.
    /// </summary>
    public enum TaskbarIconCommandsStates
    {
        UserLoggedIn,
        UserLoggedOut,
        Synchronizing,
        QuickStart
    }
}
