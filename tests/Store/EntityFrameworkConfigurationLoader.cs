namespace RenlaTro.MMC.SyncAgent.Tests.Store
{
    using System.Data.Entity;
    using System.Runtime.CompilerServices;

    using RenlaTro.MMC.SyncAgent.Repositories;

    /// <summary>
    /// Under Mono, once a SOAP client has run, System.Web's configuration system answers for the config file
    /// and no longer returns the entityFramework section. EF is made to read its section (which names the
    /// SQL Server Compact stand-in) as soon as the test assembly loads, before any test runs.
    /// </summary>
    internal static class EntityFrameworkConfigurationLoader
    {
        [ModuleInitializer]
        internal static void Load()
        {
            DbConfiguration.LoadConfiguration(typeof(MmcDbContext));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declared here because net48 lacks it; the compiler only needs its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
