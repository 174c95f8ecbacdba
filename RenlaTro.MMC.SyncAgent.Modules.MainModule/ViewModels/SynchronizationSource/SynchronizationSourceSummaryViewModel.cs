/*
 * Base for source summaries. It keeps the source view model passed in and leaves the track count
 * to each subclass, which decides how to compute it and when to notify.
 */
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
	public abstract class SynchronizationSourceSummaryViewModel : ViewModelBase, ISynchronizationSourceSummaryViewModel
	{
		#region Fields

		protected readonly ISynchronizationSourceViewModel SynchronizationSource;

		#endregion

		#region Constructors

		protected SynchronizationSourceSummaryViewModel(string displayName, ISynchronizationSourceViewModel synchronizationSource)
			: base(displayName)
		{
			SynchronizationSource = synchronizationSource;
		}

		#endregion

		#region Properties

		public abstract int TrackCount { get; }

		#endregion
	}
}
