/*
 * Supplies settings shared by the programs, here only the application name.
 */
namespace RenlaTro.Common.Configuration
{
    public interface ICommonConfigManager
    {
        string ApplicationName { get; }
    }
}
