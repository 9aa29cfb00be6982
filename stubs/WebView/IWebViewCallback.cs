// Stand-in for the Valtatra WebView plug-in's IWebViewCallback (plug-in not available): page load events.
namespace Valtatra.WebView
{
    public interface IWebViewCallback
    {
        void onLoadStart(string url);
        void onLoadFinish(string url);
        void onLoadFail(string url);
    }
}
