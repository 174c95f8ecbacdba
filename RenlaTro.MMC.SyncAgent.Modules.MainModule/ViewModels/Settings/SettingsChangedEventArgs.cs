/*
 * Carries whether settings changed and whether a log-out should follow.
 */
using System;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Settings
{
	public class SettingsChangedEventArgs : EventArgs
	{
		public bool IsChanged { get; set; }
		public bool ShouldLogOut { get; set; }
	}
}
