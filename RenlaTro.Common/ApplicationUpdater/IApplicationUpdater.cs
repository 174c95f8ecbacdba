/*
 * Lets the update service check for a newer program version and install it.
 */
namespace RenlaTro.Common.ApplicationUpdater
{
    public interface IApplicationUpdater
    {
        bool IsUpdateAvailable();

        void Update();
    }
}
