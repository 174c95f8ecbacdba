/*
 * Sends device status events to the user web service, one method per event type, each a direct
 * UpdateDeviceServiceStatus call.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.WebServices;
using RenlaTro.MMC.WebServices.UserProxy;

namespace RenlaTro.MMC.SyncAgent.Foundation.ReportingService
{
	[UsedImplicitly]
	public class ReportingService : IReportingService
	{
		private readonly IUserService _userService;

		public ReportingService(IUserService userService)
		{
			_userService = userService;
		}

		public void ReportUserLoggedIn()
		{
			_userService.UpdateDeviceServiceStatus(deviceStatusType.UserLoggedIn, true, 0, false);
		}

		/// <summary>
		/// The scan and match reports pass the track count and true as the last argument; the login
		/// and setup reports pass 0 and false.
		/// </summary>
		public void ReportSystemFinishScanning(int tracksFound)
		{
			_userService.UpdateDeviceServiceStatus(deviceStatusType.SystemFinishScan, true, tracksFound, true);
		}

		public void ReportSystemFinishMatching(int tracksFound)
		{
			_userService.UpdateDeviceServiceStatus(deviceStatusType.SystemFinishMatch, true, tracksFound, true);
		}

		public void ReportUserSetUp()
		{
			_userService.UpdateDeviceServiceStatus(deviceStatusType.UserSetup, true, 0, false);
		}
	}
}
