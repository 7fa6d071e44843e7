// The stand-in Android device (none can be had here): Main plays it and prints the screen.
using System;
using Android.Content;
using Android.Views;
using Android.Webkit;
using PelreTec.Manager;

namespace Android.Runtime { }

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Graphics
{
    public class Bitmap { }
}

namespace Android.Net
{
    public record NetworkInfo(bool IsConnected = true);

    public class ConnectivityManager
    {
        public NetworkInfo ActiveNetworkInfo => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? new NetworkInfo() : null;
    }
}

namespace Android.Content
{
    public class Context
    {
        public const string ConnectivityService = "connectivity";
        /// <summary>
        /// Ignores the name and always returns a new ConnectivityManager in this stub, unlike
        /// Android, which returns the service the name selects.
        /// </summary>
        public object GetSystemService(string name) => new Net.ConnectivityManager();
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible, Gone }

    public class View
    {
        public ViewStates Visibility { get; set => Console.WriteLine($"{GetType().Name} {field = value}"); }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Long }

    public class FrameLayout : View { }

    public class Toast(string text)
    {
        public static Toast MakeText(Context context, string text, ToastLength duration) => new(text);
        public void Show() => Console.WriteLine(text);
    }
}

namespace Android.Webkit
{
    public interface IWebResourceRequest { Uri Url { get; } }

    public record Tap(Uri Url) : IWebResourceRequest;

    public class WebViewClient
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
        public virtual void OnPageStarted(WebView view, string url, Graphics.Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public class WebView : View
    {
        public WebViewClient WebViewClient;
        /// <summary>
        /// Calls both page callbacks at once here and fetches nothing, unlike Android, which loads
        /// the page asynchronously.
        /// </summary>
        public void LoadUrl(string url)
        {
            Console.WriteLine("Loaded " + url);
            WebViewClient.OnPageStarted(this, url, null);
            WebViewClient.OnPageFinished(this, url);
        }
    }
}

namespace Android.App
{
    public class Activity : Context
    {
        private System.Collections.Hashtable views = new();
        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
        public void SetContentView(int layoutResID) { }
        public T FindViewById<T>(int id) where T : View, new() => (T)(views[id] ??= new T());
        public static void Main(string[] links)
        {
            var activity = new MainActivity();
            activity.OnCreate(null);
            var webView = activity.FindViewById<WebView>(Resource.Id.webView);
            foreach (var link in links)
            {
                webView.WebViewClient.ShouldOverrideUrlLoading(webView, new Tap(new Uri(link)));
            }
        }
    }
}
