// Stand-in for the Valtatra WebView plug-in's WebViewBehavior (plug-in not available): the component that
// owns a web view. Shows nothing; keeps the URL and its parameters, margins, visibility and callback it was
// given. There is no browser or network, so a loaded URL is reported to the callback (once one is set) as
// started and then failed, in the next frame.
using UnityEngine;

namespace Valtatra.WebView
{
    public class WebViewBehavior : MonoBehaviour, IWebView
    {
        string pendingUrl;

        public string Url { get; private set; }
        public string[] UrlParameters { get; private set; } = new string[0];
        public bool Visibility { get; private set; }
        public int[] Margins { get; private set; } = new int[4];
        public IWebViewCallback Callback { get; private set; }
        public string LastJavaScript { get; private set; }

        public void Init(string name) { }
        public void Term() { Visibility = false; Url = null; pendingUrl = null; }
        public void SetMargins(int left, int top, int right, int bottom) { Margins = new[] { left, top, right, bottom }; }
        public void SetVisibility(bool state) { Visibility = state; }
        public void setCallback(IWebViewCallback callback) { Callback = callback; }
        public void LoadURL(string url) { Url = pendingUrl = url; UrlParameters = new string[0]; }
        public void LoadURL(string url, string interFaceType, string client_id, string response_type, string geo, string forcelogin, string callback, string scope,
            string display, string cli_ver, string cli_os, string cli_osver, string did, string model, string net_type)
        {
            Url = pendingUrl = url;
            UrlParameters = new[] { interFaceType, client_id, response_type, geo, forcelogin, callback, scope, display, cli_ver, cli_os, cli_osver, did, model, net_type };
        }
        public void EvaluateJS(string js) { LastJavaScript = js; }

        void Update()
        {
            if (pendingUrl == null || Callback == null) return;
            string url = pendingUrl;
            pendingUrl = null;
            Callback.onLoadStart(url);
            Callback.onLoadFail(url);
        }
    }
}
