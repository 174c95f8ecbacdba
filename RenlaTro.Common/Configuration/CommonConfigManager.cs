namespace RenlaTro.Common.Configuration
{
    using System.Configuration;

    using RenlaTro.Common.Annotations;

    /// <summary>
    /// Reads the settings shared by every RenlaTro program from the application's config file.
    /// </summary>
    [UsedImplicitly]
    public class CommonConfigManager : ICommonConfigManager
    {
        public string ApplicationName
        {
            get { return ConfigurationManager.AppSettings["ApplicationName"]; }
        }
    }
}
