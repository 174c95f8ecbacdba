/*
 * Describes one synchronization source for the UI: its type, download folder, media files,
 * availability, validity and summary, plus a command to change the download folder. IsCurrent is
 * write-only, so the owner marks which source is current. The source reports changes back through
 * CurrentChanged, with IsCurrentEventArgs, and ValidChanged.
 */
using System;
using System.Collections.Generic;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ISynchronizationSourceViewModel : IViewModel
    {
        SynchronizationSourceType Type { get; }

        string DownloadFolderPath { get; }

        IEnumerable<MediaFile> MediaFiles { get; }

        bool IsAvailable { get; }

        bool IsValid { get; }

        bool IsCurrent { set; }

        ISynchronizationSourceSummaryViewModel Summary { get; }

        CommandViewModel ChangeDownloadFolderCommand { get; }

        event EventHandler<IsCurrentEventArgs> CurrentChanged;
        
        event EventHandler ValidChanged;
    }
}
