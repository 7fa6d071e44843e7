/*
 * Reports whether the device currently has a connected active network.
 */
using Android.Content;
using Android.Net;

namespace PelreTec.Manager
{
    public static class ConnectionManager
    {
        public static bool CheckInternetConnection(Context context)
        {
            var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // No active network gives false; otherwise the result is that network's connection
            // state.
            return connectivityManager.ActiveNetworkInfo != null && connectivityManager.ActiveNetworkInfo.IsConnected;
        }
    }

}
