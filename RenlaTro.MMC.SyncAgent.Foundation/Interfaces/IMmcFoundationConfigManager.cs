namespace RenlaTro.MMC.SyncAgent.Foundation.Interfaces
{
    /// <summary>Represents api for iMediaCarosel mm-client configurations</summary>
    public interface IMmcFoundationConfigManager
    {
        /// <summary>Gets the user media upload url</summary>
        string UploadMediaUrl { get; }

        /// <summary>Gets the user media download url</summary>
        string DownloadMediaUrl { get; }

        /// <summary>Gets the website url</summary>
        string WebSiteUrl { get; }

        /// <summary>Gets the web help url</summary>
        string WebHelpUrl { get; }

        /// <summary>Gets the forgot password url</summary>
        string ForgotPasswordUrl { get; }

        /// <summary>Gets or sets on whether mm-client must show landing page on start up</summary>
        bool ShouldShowLandingPage { get; set; }

        /// <summary>Gets or sets the timeout on mm-client start up</summary>
        int StartTimeout { get; set; }

        /// <summary>Gets the terms and conditions url</summary>
        string TermsAndConditionsUrl { get; }

        /// <summary>Gets the referrer</summary>
        string Referrer { get; }

        /// <summary>Gets the hardware manufacture referrer</summary>
        string HardwareManufactureReferrer { get; }

        /// <summary>Gets the support email</summary>
        string SupportEmail { get; }
    }
}
