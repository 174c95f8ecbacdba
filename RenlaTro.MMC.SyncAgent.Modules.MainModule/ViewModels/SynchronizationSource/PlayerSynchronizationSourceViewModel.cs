/*
 * Gives a media-player synchronization source a summary whose caption and icon depend on the
 * source's player type. The constructor adds nothing and passes the source and folder selector to
 * the base view model.
 */
#region Usings

using System;
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

using RenlaTro.UiModules;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;

#endregion

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
    public class PlayerSynchronizationSourceViewModel : SynchronizationSourceViewModel
    {
        #region Properties

        #region Summary

        /// <summary>
        /// Each read builds a fresh summary object, passing this view model as its owner, so
        /// callers get a new instance every time.
        /// </summary>
        public override ISynchronizationSourceSummaryViewModel Summary
        {
            get
            {
                // Only iTunes and WMP are handled; any other type throws
                // ArgumentOutOfRangeException, so a new player type needs its own case here.
                switch (SynchronizationSource.Type)
                {
                    case DomainModel.Entities.SynchronizationSourceType.Itunes:
                        // The icon is a BitmapImage loaded from the URI built from the resource
                        // path string.
                        return new PlayerSynchronizationSourceSummaryViewModel(MmcResources.iTunes, new BitmapImage(new Uri(MmcResourcePaths.AppbarMusic)), this);
                    case DomainModel.Entities.SynchronizationSourceType.Wmp:
                        return new PlayerSynchronizationSourceSummaryViewModel(MmcResources.WMP, new BitmapImage(new Uri(MmcResourcePaths.AppbarOsWindows)), this);
                    default:
                        throw new ArgumentOutOfRangeException("SynchronizationSource.Type");
                }
            }
        }

        #endregion

        #endregion

        public PlayerSynchronizationSourceViewModel(ISynchronizationSource synchronizationSource, IFolderSelector folderSelector)
            : base(synchronizationSource, folderSelector)
        { }
    }
}
