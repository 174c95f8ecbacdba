/*
 * FacebookAuthService reads the application id through this contract to build its login address.
 */
namespace RenlaTro.Foundation.Configuration
{
    public interface IFoundationConfigManager
    {
        string FacebookApplicationId { get; }
    }
}
