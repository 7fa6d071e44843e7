namespace PelreTec.Manager;

public class Resource
{
    public class Id
    {
        public const int containerLoadingView = 1, webView = 2;
    }

    public class Layout
    {
        public const int activity_main = 1;
    }
}
