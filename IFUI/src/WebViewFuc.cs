/*
 * Unity component that owns a WebViewBehavior on its own GameObject and exposes itself through a
 * static Instance set in Start. OpenUrl loads a URL with extra query values, makes the view
 * visible and attaches a callback that only logs load start, finish and failure.
 */
using UnityEngine;
using Valtatra.WebView;

/// <summary>
/// Each event only writes the URL to the Unity log.
/// </summary>
class WebViewCallback :IWebViewCallback{
	
	#region implemented abstract members of IWebViewCallback
	
	public void onLoadStart (string url)
	{
		Debug.Log ("call onLoadStart : " + url);
	}
	
	
	
	public void onLoadFinish (string url)
	{
		Debug.Log ("call onLoadFinish : " + url);
	}
	
	
	
	public void onLoadFail (string url)
	{
		Debug.Log ("call onLoadFail : " + url);
	}
	
	#endregion	
}

public class WebViewFuc :MonoBehaviour{
	
	private WebViewCallback m_callback;
	private WebViewBehavior webview;
	private static WebViewFuc instance;
	private void Start(){
		// Instance stays null until Unity has run Start on this component.
		instance = this.GetComponent<WebViewFuc>();
		m_callback = new WebViewCallback();

        // webview starts null here, so the first branch runs and adds a new WebViewBehavior.
        if (webview == null) webview = this.gameObject.AddComponent<WebViewBehavior>();
        else webview = this.GetComponent<WebViewBehavior>();
	}
	
	public static WebViewFuc Instance{
		
		get{return instance;}
		
	}

    public void OpenUrl(string url,string interFaceType,string client_id,string response_type,string geo,string forcelogin,string callback,string scope,string display,string cli_ver,string cli_os,
            string cli_osver,string did, string model, string net_type)
	{   
		// Calls made before Start has created the view are logged and ignored.
		if(webview == null)
		{
			Debug.Log ("error:webview is Null!");
			return;
		}
        //add:添加互融接口参数
        webview.LoadURL(url,interFaceType,client_id,response_type,geo,forcelogin,callback,scope,display,cli_ver,cli_os,cli_osver,did,model,net_type);
	    webview.SetVisibility(true);
        // The callback is attached after the load call, so it is only set once LoadURL has already
        // been called.
        webview.setCallback(m_callback);
	}
	
	public void SetVisibility(bool isShow)
	{
		if(webview == null)
		{
			Debug.Log ("error:webview is Null!");
			return;
		}
		webview.SetVisibility(isShow);
	}  

}
