/*
 * Reports whether the internet is reachable by trying to open a stream to one of two public web
 * sites. IsAvailable answers on demand, and AvailabilityChanged pushes each new result. The
 * constructor hooks the system's network-address-change notification, and every notification
 * reruns the same check before raising the event.
 */
namespace RenlaTro.Common.InternetUtilities
{
    using System;
    using System.Net;
    using System.Net.NetworkInformation;
    using RenlaTro.Common.Annotations;
    using RenlaTro.Common.Extensions;

    [UsedImplicitly]
    public class NetworkManager : INetworkManager
    {
        private const string MicrosoftWebSite = "http://www.microsoft.com";
        private const string GoogleWebSite = "http://www.google.com";

        #region Members

        public event EventHandler<NetworkAvailabilityChangedEventArgs> AvailabilityChanged;

        /// <summary>
        /// Every read makes live web requests and may block until they finish; no result is cached.
        /// </summary>
        public bool IsAvailable
        {
            get { return CheckForInternetAvailability(); }
        }

        #endregion

        #region C-Tors

        public NetworkManager()
        {
            NetworkChange.NetworkAddressChanged += OnAvailabilityChanged;
        }

        #endregion

        #region Handlers

        private void OnAvailabilityChanged(object sender, EventArgs e)
        {
            var isAvailable = CheckForInternetAvailability();

            AvailabilityChanged.RaiseEvent(this, new NetworkAvailabilityChangedEventArgs(isAvailable));
        }

        #endregion

        #region Helpers

        private static bool CheckForInternetAvailability()
        {
            // Google is tried only if the Microsoft request fails.
            return CheckWebSite(MicrosoftWebSite) || CheckWebSite(GoogleWebSite);
        }

        private static bool CheckWebSite(string webSiteUrl)
        {
            try
            {
                // Opening the response stream is enough; it is closed at once, and any exception
                // counts as unreachable.
                using (new WebClient().OpenRead(webSiteUrl))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
