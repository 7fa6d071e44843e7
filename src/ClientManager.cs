/*
 * Sends in-page navigation through a connectivity check and hides a loading overlay when a page
 * finishes. Each link click comes here: when offline it shows a toast and stays on the page, and
 * when online it loads the URL in the same WebView.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace PelreTec.Manager
{
    public class ClientManager : WebViewClient
    {
        public Activity activity;

        private readonly FrameLayout frameLayout;

        public ClientManager(Activity activity)
        {
            this.activity = activity;

            // Looked up only once, so the activity must already have set a layout that contains
            // this id.
            frameLayout = activity.FindViewById<FrameLayout>(Resource.Id.containerLoadingView);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            if (!ConnectionManager.CheckInternetConnection(activity))
            {
                Toast.MakeText(activity, "No Internet!", ToastLength.Long).Show();
            }
            else
            {
                view.LoadUrl(request.Url.ToString());
            }

            // Returning true stops the WebView's own load, so only the explicit LoadUrl above
            // navigates.
            return true;
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);

            if (frameLayout.Visibility == ViewStates.Visible)
            {
                frameLayout.Visibility = ViewStates.Gone;
            }
        }
    }
}
