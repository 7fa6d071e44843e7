/*
 * Shows the main screen: inflates the layout, gives its web view a ClientManager as client, then
 * loads the local root address, so the client is in place for that load's callbacks.
 */
using Android.App;
using Android.OS;
using Android.Webkit;

namespace PelreTec.Manager
{
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_main);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.WebViewClient = new ClientManager(this);
            webView.LoadUrl("http://localhost/");
        }
    }
}
