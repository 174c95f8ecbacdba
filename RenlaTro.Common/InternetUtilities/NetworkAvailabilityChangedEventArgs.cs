/*
 * Carries whether the internet is reachable after a network change.
 */
namespace RenlaTro.Common.InternetUtilities
{
    using System;

    public class NetworkAvailabilityChangedEventArgs : EventArgs
    {
        public NetworkAvailabilityChangedEventArgs(bool isAvailable)
        {
            IsAvailable = isAvailable;
        }

        public bool IsAvailable { get; private set; }
    }
}
