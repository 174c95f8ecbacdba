namespace RenlaTro.Common.SystemUtilities
{
    using System;
    using System.IO;
    using System.Reflection;

    using RenlaTro.Common.Annotations;
    using RenlaTro.Common.Configuration;

    [UsedImplicitly]
    public class EnvironmentInfoService : IEnvironmentInfoService
    {
        private readonly ICommonConfigManager _commonConfigManager;

        public EnvironmentInfoService(ICommonConfigManager commonConfigManager)
        {
            _commonConfigManager = commonConfigManager;
        }

        public string ApplicationDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The version of the program that runs, i.e. of its entry assembly.
        /// </summary>
        public Version ApplicationVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
        }

        /// <summary>
        /// A folder of the program's own under the user's temp folder; created when missing.
        /// </summary>
        public string ApplicationTempDirectory
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), _commonConfigManager.ApplicationName ?? string.Empty)).FullName; }
        }

        public string MyMusicSpecialFolder
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyMusic); }
        }

        public string GetSoapUserAgentHeader()
        {
            return string.Format("{0}/{1}", _commonConfigManager.ApplicationName, ApplicationVersion);
        }
    }
}
