/*
 * Base view model for one synchronization source. It wraps the source object and exposes its type,
 * download folder, media files and availability for binding. The display name is fixed at
 * construction from the source type. Changing the current flag raises CurrentChanged, then
 * ValidChanged, then the property notification. Subclasses may override validity and availability
 * and announce validity changes through OnValidChanged.
 */
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.FolderSelector;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.Resources;
using RenlaTro.Wpf.Infrastructure;
using System;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
	public abstract class SynchronizationSourceViewModel : ViewModelBase, ISynchronizationSourceViewModel
	{
		#region Fields

		private bool _isCurrent;
		protected readonly ISynchronizationSource SynchronizationSource;
		protected readonly IFolderSelector FolderSelector;

		#endregion

		#region Events

		public event EventHandler<IsCurrentEventArgs> CurrentChanged;
		public event EventHandler ValidChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Type is read inside the base call, before the field is set, so a null source throws
		/// here. A type with no mapped name throws ArgumentOutOfRangeException.
		/// </summary>
		protected SynchronizationSourceViewModel(ISynchronizationSource synchronizationSource, IFolderSelector folderSelector)
			: base(GetSynchronizationSourceName(synchronizationSource.Type))
		{
			SynchronizationSource = synchronizationSource;
			FolderSelector = folderSelector;
			// The folder selector starts at the current path, and its result is written back
			// through the property, which updates the source and notifies the view.
			ChangeDownloadFolderCommand = new CommandViewModel(GlobalResources.Change.ToUpperInvariant(), new DelegateCommand(() => DownloadFolderPath = FolderSelector.SelectFolder(DownloadFolderPath)));
		}

		#endregion

		#region Properties

		public abstract ISynchronizationSourceSummaryViewModel Summary { get; }

		public SynchronizationSourceType Type
		{
			get { return SynchronizationSource.Type; }
		}

		public string DownloadFolderPath
		{
			get { return SynchronizationSource.DownloadFolderPath; }
			set
			{
				// Writes straight through to the source; no local copy is kept.
				SynchronizationSource.DownloadFolderPath = value;
				RaisePropertyChanged(() => DownloadFolderPath);
			}
		}

		public IEnumerable<MediaFile> MediaFiles
		{
			get
			{
				// Queries the source on every read; nothing is cached here.
				return SynchronizationSource.GetMediaFiles();
			}
		}

		public virtual bool IsAvailable
		{
			get { return SynchronizationSource.IsAvailable; }
		}

		public virtual bool IsValid
		{
			get { return true; }
		}

		public bool IsCurrent
		{
			get { return _isCurrent; }
			set
			{
				// The events fire only on an actual change, so setting the same value twice raises
				// nothing.
				if (_isCurrent != value)
				{
					_isCurrent = value;
					CurrentChanged.RaiseEvent(this, new IsCurrentEventArgs(_isCurrent));
					OnValidChanged();
					RaisePropertyChanged(() => IsCurrent);
				}
			}
		}
		public virtual CommandViewModel ChangeDownloadFolderCommand { get; private set; }

		#endregion

		#region Methods

		private static string GetSynchronizationSourceName(SynchronizationSourceType sourceType)
		{
			switch (sourceType)
			{
				case SynchronizationSourceType.Itunes:
					return MmcResources.iTunes;
				case SynchronizationSourceType.Wmp:
					return MmcResources.WMP;
				case SynchronizationSourceType.MyMusicFolder:
					return MmcResources.MyMusicFolder;
				case SynchronizationSourceType.CustomFolders:
					return MmcResources.OtherFolder;
                default:
					throw new ArgumentOutOfRangeException("sourceType");
			}
		}

		/// <summary>
		/// Protected so that subclasses whose validity depends on other state can announce changes.
		/// </summary>
		protected void OnValidChanged()
		{
			ValidChanged.RaiseEvent(this);
		}

		#endregion
	}
}
