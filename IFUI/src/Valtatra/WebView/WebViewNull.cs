using UnityEngine;

namespace Valtatra.WebView {
	/// <summary>
	/// ダミーのWebView実装.
	/// </summary>
	public class WebViewNull : IWebView{
		
		
		/// <summary>
		/// 初期化
		/// </summary>
		public void Init (string name)
		{
		}
		
		/// <summary>
		/// 終了
		/// </summary>
		public void Term ()
		{
		}
		
		/// <summary>
		/// webview座標範囲をpixel指定
		/// </summary>
		public void SetMargins (int left, int top, int right, int bottom)
		{
			// pass
		}
		
		/// <summary>
		/// 表示
		/// </summary>
		public void SetVisibility (bool state)
		{
			// pass
		}
		
		//add:添加互融参数
		public void LoadURL(string url,string interFaceType,string client_id,string response_type,string geo,string forcelogin,string callback,string scope,string display,string cli_ver,string cli_os,
		            string cli_osver,string did, string model, string net_type)
		{
			// pass
		}
		
		/// <summary>
		/// JavaScriptを呼び出す
		/// </summary>
		public void EvaluateJS (string js)
		{
			// pass
		}		
	}
}
