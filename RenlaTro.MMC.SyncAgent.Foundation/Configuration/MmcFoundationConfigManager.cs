/*
 * Exposes the application's settings from the generated `Settings.Default` store, mostly
 * read-only. Two values, the landing-page flag and the start timeout, can also be written. A write
 * goes through `UpdateSetting`, which edits the running application's configuration file as XML
 * and saves it. It then reloads `Settings.Default`, so later reads of any property return the
 * newly saved value.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.Configuration
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;
    using System.Xml.XPath;

    using RenlaTro.Common.Annotations;
    using RenlaTro.MMC.SyncAgent.Foundation.Properties;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

    [UsedImplicitly]
    public class MmcFoundationConfigManager : IMmcFoundationConfigManager
    {
        private const string ShouldShowLandingPageSetting = "ShouldShowLandingPage";
        private const string StartTimeoutSetting = "StartTimeout";

        public string UploadMediaUrl
        {
            get
            {
                return Settings.Default.UploadMediaUrl;
            }
        }

        public string DownloadMediaUrl
        {
            get
            {
                return Settings.Default.DownloadMediaUrl;
            }
        }

        public string WebSiteUrl
        {
            get
            {
                return Settings.Default.WebSiteUrl;
            }
        }

        public string WebHelpUrl
        {
            get
            {
                return Settings.Default.WebHelpUrl;
            }
        }

        public string ForgotPasswordUrl
        {
            get
            {
                return Settings.Default.ForgotPasswordUrl;
            }
        }

        public bool ShouldShowLandingPage
        {
            get
            {
                return Settings.Default.ShouldShowLandingPage;
            }
            set
            {
                // `bool.ToString` writes "True" or "False", which is the form the settings store
                // reads back for a boolean.
                UpdateSetting(ShouldShowLandingPageSetting, value.ToString());
            }
        }

        public int StartTimeout
        {
            get
            {
                return Settings.Default.StartTimeout;
            }
            set
            {
                // Formatted with the invariant culture so the stored text does not depend on the
                // user's regional settings when it is read back as an integer.
                UpdateSetting(StartTimeoutSetting, value.ToString(CultureInfo.InvariantCulture));
            }
        }

        public string TermsAndConditionsUrl
        {
            get
            {
                return Settings.Default.TermsAndConditionsUrl;
            }
        }

        public string Referrer
        {
            get
            {
                return Settings.Default.Referrer;
            }
        }

        public string HardwareManufactureReferrer
        {
            get
            {
                return Settings.Default.HardwareManufactureReferrer;
            }
        }

        public string SupportEmail
        {
            get
            {
                return Settings.Default.SupportEmail;
            }
        }

        /// <summary>
        /// The setting must already have a value element under the application's userSettings
        /// section, because the selected element is assigned without a null check.
        /// </summary>
        private static void UpdateSetting(string settingName, string value)
        {
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            XDocument user = XDocument.Load(configFile);
            // For `StartTimeout` the path becomes configuration/userSettings/{full name of
            // Settings}/setting[@name='StartTimeout']/value, the layout used for user-scoped
            // settings.
            XElement setting = user.XPathSelectElement(String.Format("configuration/userSettings/{0}/setting[@name='{1}']/value", typeof(Settings).FullName, settingName));
            setting.Value = value;
            user.Save(configFile);

            // The file has changed underneath the settings object, so it must be reloaded before
            // its getters return the value just written.
            Settings.Default.Reload();
        }
    }
}
