/*
 * Event data naming a synchronization source and its view model, along with whether a change took
 * place.
 */
using System;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.SynchronizationSource
{
	public class SynchronizationSourceChangedEventArgs : EventArgs
	{
		public bool IsChanged { get; set; }
		public ISynchronizationSource SynchronizationSource { get; set; }
		public ISynchronizationSourceViewModel SynchronizationSourceViewModel { get; set; }
	}
}
