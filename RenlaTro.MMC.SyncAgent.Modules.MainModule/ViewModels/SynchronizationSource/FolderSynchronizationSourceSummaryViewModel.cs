/*
 * Summarises a folder-based source by totalling the media file counts of its composite folders. It
 * raises a TrackCount change whenever a subscribed folder reports a new count. The folders are
 * read through the base class's source, so that source must be a
 * FolderSynchronizationSourceViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
	[UsedImplicitly]
	public class FolderSynchronizationSourceSummaryViewModel : SynchronizationSourceSummaryViewModel
	{
		#region Properties

		/// <summary>
		/// Recomputed on every read; for example, folders holding 3 and 5 files give 8.
		/// </summary>
		public override int TrackCount { get { return CompositeMediaFolders.Sum(cmf => cmf.MediaFilesAmount); } }
		/// <summary>
		/// The cast throws InvalidCastException if the summary was built for another kind of
		/// source.
		/// </summary>
		public IEnumerable<CompositeMediaFolderViewModel> CompositeMediaFolders { get { return ((FolderSynchronizationSourceViewModel)SynchronizationSource).CompositeMediaFolders; } }

		#endregion

		#region Constructors

		public FolderSynchronizationSourceSummaryViewModel(string displayName, ISynchronizationSourceViewModel synchronizationSource)
			: base(displayName, synchronizationSource)
		{
			// Subscribes to the folders enumerated at construction; their count events trigger the
			// TrackCount notification below.
			CompositeMediaFolders.ForEach(model => model.MediaFilesAmountChanged += ModelOnMediaFilesAmountChanged);
		}

		#endregion

		private void ModelOnMediaFilesAmountChanged(object sender, EventArgs eventArgs)
		{
			RaisePropertyChanged(() => TrackCount);
		}
	}
}
