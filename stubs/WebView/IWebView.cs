// Stand-in for the Valtatra WebView plug-in's IWebView (plug-in not available): what a web view does.
namespace Valtatra.WebView
{
    public interface IWebView
    {
        void Init(string name);
        void Term();
        void SetMargins(int left, int top, int right, int bottom);
        void SetVisibility(bool state);
        void LoadURL(string url, string interFaceType, string client_id, string response_type, string geo, string forcelogin, string callback, string scope,
            string display, string cli_ver, string cli_os, string cli_osver, string did, string model, string net_type);
        void EvaluateJS(string js);
    }
}
