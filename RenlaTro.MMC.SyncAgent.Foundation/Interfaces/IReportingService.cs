namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents reporting service for iMediaCarousel mm-client</summary>
    public interface IReportingService
    {
        /// <summary>Report that the user has being logged in</summary>
        void ReportUserLoggedIn();

        /// <summary>Report that process of scanning mm-client media has finished</summary>
        /// <param name="tracksFound">The number of tracks found by scanning process</param>
        void ReportSystemFinishScanning(int tracksFound);

        /// <summary>Report that process of matching mm-client media has finished</summary>
        /// <param name="tracksFound">The number of tracks found by matching process</param>
        void ReportSystemFinishMatching(int tracksFound);

        /// <summary>Report that process of mm-client user first setup has finished</summary>
        void ReportUserSetUp();
    }
}
