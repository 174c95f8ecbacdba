/*
 * Checks that EnvironmentInfoService puts its temp folder under the system temp path, names it
 * after the config's application name and creates it. It also checks that the application
 * directory is the folder holding this test assembly.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Common
{
    using System;
    using System.IO;
    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.SystemUtilities;
    using Xunit;

    public class SystemUtilitiesTests
    {
        [Fact]
        public void EnvironmentFoldersAreTheProgramsOwn()
        {
            // The GUID makes the folder name new, so the existence check proves the service
            // created it and the delete at the end removes only that folder.
            var name = "RenlaTroTest" + Guid.NewGuid().ToString("N");
            var environment = new EnvironmentInfoService(new ConfigManager(name));

            var tempDirectory = environment.ApplicationTempDirectory;

            Assert.Equal(Path.Combine(Path.GetTempPath(), name), tempDirectory);
            Assert.True(Directory.Exists(tempDirectory));
            Assert.True(File.Exists(Path.Combine(environment.ApplicationDirectory, "RenlaTro.MMC.SyncAgent.Tests.dll")));
            Directory.Delete(tempDirectory);
        }

        private class ConfigManager : ICommonConfigManager
        {
            public ConfigManager(string applicationName)
            {
                ApplicationName = applicationName;
            }

            public string ApplicationName { get; private set; }
        }
    }
}
