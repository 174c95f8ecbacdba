/*
 * The taskbar icon view takes its view model through a write-only setter, shows notification
 * balloons and is disposable.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ITaskbarIconView : IDisposable
    {
        ITaskbarIconViewModel TaskbarIconContext { set; }
        
        void ShowBalloon(string notificationMessage);
    }
}
