/*
 * Tells whether the network is available now and raises an event when that changes.
 */
namespace RenlaTro.Common.InternetUtilities
{
    using System;

    public interface INetworkManager
    {
        event EventHandler<NetworkAvailabilityChangedEventArgs> AvailabilityChanged;

        bool IsAvailable { get; }
    }
}
