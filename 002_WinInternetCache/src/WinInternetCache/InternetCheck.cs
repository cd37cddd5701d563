using System.Net.NetworkInformation;

namespace WinInternetCache
{
    internal static class InternetCheck
    {
        /// <summary>
        /// True when a network connection other than the loopback is up.
        /// </summary>
        internal static bool IsConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
