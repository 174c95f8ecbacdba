/*
 * Supplies the Facebook application id from the project's stored application settings, for
 * IFoundationConfigManager.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.Foundation.Properties;

namespace RenlaTro.Foundation.Configuration
{
    [UsedImplicitly]
    public class FoundationConfigManager : IFoundationConfigManager
    {
        public string FacebookApplicationId
        {
            get { return Settings.Default.FacebookApplicationId; }
        }
    }
}
