/*
 * Gives an identifier for the current machine.
 */
namespace RenlaTro.Common.SystemUtilities
{
    public interface IDeviceIdentifier
    {
        string Identify();
    }
}
