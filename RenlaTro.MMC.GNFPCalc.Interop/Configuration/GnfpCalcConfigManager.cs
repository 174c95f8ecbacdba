/*
 * Supplies the client id, client tag and license string from the assembly's application settings;
 * GraceNoteFingerprinter places them in the calculator's fixed leading arguments.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.MMC.GNFPCalc.Interop.Properties;

namespace RenlaTro.MMC.GNFPCalc.Interop.Configuration
{
    [UsedImplicitly]
    public class GnfpCalcConfigManager : IGnfpCalcConfigManager
    {
        public string ClientId
        {
            get { return Settings.Default.ClientId; }
        }

        public string ClientTag
        {
            get { return Settings.Default.ClientTag; }
        }

        public string LicenseString
        {
            get { return Settings.Default.LicenseString; }
        }
    }
}
