/*
 * Holds WPF pack URIs for PNG images built into the RenlaTro.MMC.SyncAgent.Resources assembly, so
 * other code can reference them by constant name.
 */
namespace RenlaTro.MMC.SyncAgent.Resources
{
    public static class MmcResourcePaths
    {
        /// <summary>
        /// Each URI names the assembly, then ";component/", then the image path inside it.
        /// </summary>
        public const string AppbarSocialFacebookLight = @"pack://application:,,,/RenlaTro.MMC.SyncAgent.Resources;component/Images/AppbarSocialFacebookVariant_light_76x76.png";
        public const string AppbarMusic = @"pack://application:,,,/RenlaTro.MMC.SyncAgent.Resources;component/Images/AppbarMusic_76x76.png";
        public const string AppbarOsWindows = @"pack://application:,,,/RenlaTro.MMC.SyncAgent.Resources;component/Images/AppbarOSWindowsPhoneRound_76x76.png";
        public const string SolvimexLogo = @"pack://application:,,,/RenlaTro.MMC.SyncAgent.Resources;component/Images/SolvimexLogo_168x45.png";
    }
}
