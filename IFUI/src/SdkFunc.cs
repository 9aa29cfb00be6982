/*
 * Links the game's login, payment and account flow to a native channel SDK reached through
 * LSingleton<AndroidSdk>, with SConfig.sdktype choosing the per-channel behaviour. State lives in
 * static flags shared by every SdkFunc object. The expected order is InitSdk, then OnInit, which
 * sets isInited and may call Login. Login calls native login, and native login reports back
 * through OnLogin, which caches uid or token and sends a channel-specific CCenterServer login.
 * OnLogOut and OnSwitchAccountSuccess set flags that IsNeedReLogin acts on when the loading screen
 * closes. In the Windows and macOS editors, InitSdk and Login call OnInit and OnLogin directly
 * with fixed values instead of calling native code.
 */
using System.Collections.Generic;
using App;
using LuaInterface;
using IFUI;

public class SdkFunc 
{
    /// <summary>
    /// Static, so every SdkFunc object sees the same value. It is set true only by a successful
    /// OnLogin and set false by a failed OnLogin, LogOut and OnLogOut.
    /// </summary>
    public static  bool isLogined = false;
    /// <summary>
    /// Holds the cached uid from the first login that reached the uid branch of OnLogin. Each later
    /// login is compared with it to detect an account change.
    /// </summary>
    public static  string lastUid = "";
    /// <summary>
    /// Set by OnLogin when the uid changes while the login UI is hidden. IsNeedReLogin reads it and
    /// clears it.
    /// </summary>
    public static  bool isChangeAccount = false;
    /// <summary>
    /// Set by OnLogOut and cleared by a successful OnLogin or by IsNeedReLogin.
    /// </summary>
    public static bool isLogOut = false;
    /// <summary>
    /// Set only in OnInit. Login and QuitGame return early until it is true.
    /// </summary>
    public static  bool isInited = false;

    public bool IsLogined
    {
        get
        {
            return isLogined;
        }
    }


    public bool IsInited
    {
        get
        {
            return isInited;
        }
    }

    public bool IsChangeAcc
    {
        get
        {
            return isChangeAccount;
        }
        set 
        { 
            isChangeAccount = value; 
        }
    }

    private static SdkFunc instance_ = null;
    public static SdkFunc Instance
    {
        get
        {
            if (instance_ == null)
            {
                return new SdkFunc();
            }
            return instance_;
        }
    }

    /// <summary>
    /// Maps a channel, as its eSdkType value cast to int, to that channel's settings. Each entry
    /// has "appid" and "appkey", and some have extra keys.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>> IdAndKey = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>>(); 
    /// <summary>
    /// Adds one entry per listed channel. If SConfig.sdktype is not listed here, the Dictionary
    /// indexer in curIdAndKey throws KeyNotFoundException.
    /// </summary>
    public SdkFunc()
    {
        IdAndKey[(int)eSdkType.eSdkType_360] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_360]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_360]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_UC] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_UC]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_UC]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Sohu] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_Sohu]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Sohu]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_PPS] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_PPS]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_PPS]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Ucan] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_Ucan]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Ucan]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Baidu] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Baidu]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Baidu]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Xiaomi] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Xiaomi]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Xiaomi]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_YW] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_YW]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_YW]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Sina] = new System.Collections.Generic.Dictionary<string, string>(); 
        // Some channels keep empty strings. InitSdk passes them to the native Init unchanged.
        IdAndKey[(int)eSdkType.eSdkType_Sina]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_Sina]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_WanDou] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_WanDou]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_WanDou]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_47you] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_47you]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_47you]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_MeiZu] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_MeiZu]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_MeiZu]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Huawei] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Huawei]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Huawei]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Other] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_Other]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_Other]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Cilu] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Cilu]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Cilu]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Kuyi] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_Kuyi]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Kuyi]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Dlt] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Dlt]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Dlt]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_FenYun] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_FenYun]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_FenYun]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_DangLe] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_DangLe]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_DangLe]["appkey"] = "";


        IdAndKey[(int)eSdkType.eSdkType_49you] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_49you]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_49you]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Oppo] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Oppo]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Oppo]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_JianWangXinYuan] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_JianWangXinYuan]["appid"] = "YOUR_APP_ID";
        // This entry has more keys than the two InitSdk reads.
        IdAndKey[(int)eSdkType.eSdkType_JianWangXinYuan]["packetid"] = "YOUR_PACKET_ID";
        IdAndKey[(int)eSdkType.eSdkType_JianWangXinYuan]["appkey"] = "YOUR_APP_KEY";
        IdAndKey[(int)eSdkType.eSdkType_JianWangXinYuan]["signkey"] = "YOUR_SIGN_KEY";

        IdAndKey[(int)eSdkType.eSdkType_rsdk] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_rsdk]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_rsdk]["appkey"] = "YOUR_APP_KEY";
        IdAndKey[(int)eSdkType.eSdkType_rsdk]["qudaoid"] = "YOUR_CHANNEL_ID";

        IdAndKey[(int)eSdkType.eSdkType_Nubia] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Nubia]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Nubia]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_M4399] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_M4399]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_M4399]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Letv] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Letv]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Letv]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_OGC] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_OGC]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_OGC]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_YSDK] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_YSDK]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_YSDK]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_YSDK_WX] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_YSDK_WX]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_YSDK_WX]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_Qq_Bb] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Qq_Bb]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Qq_Bb]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_WDJ] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_WDJ]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_WDJ]["appkey"] = "YOUR_APP_KEY";
        
        IdAndKey[(int)eSdkType.eSdkType_WanPu] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_WanPu]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_WanPu]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_ThreeShen] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_ThreeShen]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_ThreeShen]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_OppoSub] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_OppoSub]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_OppoSub]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_LenovoSub] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_LenovoSub]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_LenovoSub]["appkey"] = "YOUR_APP_KEY";

        IdAndKey[(int)eSdkType.eSdkType_LeWan] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_LeWan]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_LeWan]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_Tjt] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Tjt]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_Tjt]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_Pps_Home] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_Pps_Home]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_Pps_Home]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_LifeKr] = new System.Collections.Generic.Dictionary<string, string>(); 
        IdAndKey[(int)eSdkType.eSdkType_LifeKr]["appid"] = "";
        IdAndKey[(int)eSdkType.eSdkType_LifeKr]["appkey"] = "";

        IdAndKey[(int)eSdkType.eSdkType_Vstore] = new System.Collections.Generic.Dictionary<string, string>();
        IdAndKey[(int)eSdkType.eSdkType_Vstore]["appid"] = "YOUR_APP_ID";
        IdAndKey[(int)eSdkType.eSdkType_Vstore]["appkey"] = "YOUR_APP_KEY";
    }

    public System.Collections.Generic.Dictionary<string, string> curIdAndKey
    {

        get 
        { 
            UnityEngine.Debug.Log("SConfig.sdkChannelId:" +SConfig.sdkChannelId);
            UnityEngine.Debug.Log("SConfig.sdktype:" + SConfig.sdktype);
            // Looks the entry up by the current SConfig.sdktype and logs the channel id and type
            // on every read. InitSdk reads it twice, so it logs twice.
            return IdAndKey[SConfig.sdktype]; 
        }
    }

    //初始化
    public void InitSdk()
    {
        LUtil.Log("Sdk--InitSdk!", LUtil.LogType.Normal);
        // The editor has no native SDK, so it calls OnInit directly. That sets isInited and, if
        // scene loading has finished, starts Login.
        if( (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor))
        {
            OnInit();
        }
        else
        {
            LUtil.Log("Sdk--InitSdk!", LUtil.LogType.Normal);
            LUtil.Log("Sdk--Init!", LUtil.LogType.Normal);
            // On a device, isInited stays false until OnInit is invoked, so any Login call made
            // before that returns without doing anything.
            LSingleton<AndroidSdk>.Instance.Init(curIdAndKey["appid"], curIdAndKey["appkey"]);
        }
    }
    //登陆
    public void Login()
    {
        LUtil.Log("IsInited: " + IsInited, LUtil.LogType.Normal);
        LUtil.Log("IsLogined: " + IsLogined, LUtil.LogType.Normal);
		// These guards make Login do nothing before init or while logged in, so calling it twice
		// sends only one login.
		if (!IsInited)
			return;
		if (IsLogined)
			return;
        // Records the start of login before the branch, so the editor path and the device path
        // both record it.
        LSingleton<CCommon>.Instance.CatchPlayerLoginAction(CCommon.Login_Action.User_Login_Start);
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor)
        {           
			// Editor only: logs in to the center server with fixed values and then runs OnLogin as
			// a success, skipping native login.
			LSingleton<CCenterServer>.Instance.Login("1234dadfas55", "131634674313431");  
            OnLogin(true, "12345dfaf5");
        }
        else
        {
            LUtil.Log("sdk--login!!!!!!!!!!!!!!!!!!!!!", LUtil.LogType.Normal);
            // Device only: the result is expected to come back through OnLogin.
            LSingleton<AndroidSdk>.Instance.Login();
        }
    }

	//扩展登录界面
	public void LoginEx()
	{
	}

	//切换账户
	public void SwtichAccount()
	{
		// The channels listed here use the native SwitchAccount call. Every other channel switches
		// by logging out and then logging in again.
		if(SConfig.sdktype == (int)eSdkType.eSdkType_Sina
            || SConfig.sdktype == (int)eSdkType.eSdkType_rsdk
            || SConfig.sdktype == (int)eSdkType.eSdkType_Nubia
            || SConfig.sdktype == (int)eSdkType.eSdkType_M4399
            || SConfig.sdktype == (int)eSdkType.eSdkType_JianWangXinYuan
            || SConfig.sdktype == (int)eSdkType.eSdkType_YSDK
            || SConfig.sdktype == (int)eSdkType.eSdkType_YSDK_WX
            || SConfig.sdktype == (int)eSdkType.eSdkType_Tjt
            || SConfig.sdktype == (int)eSdkType.eSdkType_LifeKr
		 ){
			LSingleton<AndroidSdk>.Instance.SwitchAccount();
		}
        else if (IsLogined)
        {
            // LogOut clears isLogined first, so the guard in Login lets the following Login call
            // go through.
            LogOut();
            Login();
        }else
        {
            Login();
        }
	}

	//隐藏平台浮动标志
	public void HidePlatformIcon()
	{
		// The floating icon is hidden or shown only while logged in, so both calls do nothing
		// before login.
		if(!IsLogined)
			return;
        LSingleton<AndroidSdk>.Instance.HideBar();
	}
	//显示平台浮动标志
	public void ShowPlatformIcon()
	{
        if (!IsLogined)
			return;
        LSingleton<AndroidSdk>.Instance.ShowBar();
    }
	
	public void ShowUserCenter()
	{
		LSingleton<AndroidSdk>.Instance.ShowBBS();
	}

	//是否登陆
	public bool GetIsLogined()
	{
		return isLogined;
	}

    //获取当前uid
    public string GetCurUid()
    {
        return LSingleton<AndroidSdk>.Instance.UserId();
    }
    
    //获取当前session
    public string GetCurSession()
    {
        return "";
    }

	//注销账号
	public void LogOut()
	{
		// The native LogOut runs even when the user was not logged in.
		if(IsLogined)
			isLogined = false;
		LSingleton<AndroidSdk>.Instance.LogOut();
	}

	//进入游戏
	public void EnterGame()
	{
		LSingleton<AndroidSdk>.Instance.EnterGame();
	}

    //支付流程
    public void ReCharge(string billNo,string billTitle,string proId , string proName , double price ,
                                int num ,string roleid , int serverid , string time = "",int goodsid= 1 ,string signature="")
    {
        // The arguments are reordered for the native call, with price moved ahead of proId. roleid
        // and serverid are not passed on.
        LSingleton<AndroidSdk>.Instance.Pay(billNo, billTitle, price, proId, proName, num, time, goodsid, signature);
    }

	//进入loading界面
	public void EnterLoadUI()
	{
		// Entering the loading screen only hides the platform icon.
		HidePlatformIcon();
	}

	//离开loading界面
	public void LeaveLoadUI()
	{
		ShowPlatformIcon();
		// Leaving the loading screen shows the icon again and then checks whether a logout or
		// account change happened during loading.
		IsNeedReLogin();
	}

	//是否需要重登陆
	public void IsNeedReLogin()
	{
		// Returns without doing anything while a download is running or the login UI is open. The
		// flags stay set, so a later call still handles them.
		if(UIDownLoad.Instance.isLoading)return;
		if(IFUI.UISingleton<UILogin>.Instance.IsActive)return;
		// A pending account change or logout closes the gate connection unless the scene is
		// already the login scene, opens the relogin UI and clears both flags.
		if(isChangeAccount || isLogOut)
		{
			if(LSingleton<MScene>.Instance.SceneType != ESceneType.Login)
				LSingleton<CGateServer>.Instance.Close();
			IFUI.ErrorSingleton<UIRelogin>.Instance.OnReLoginFunc();
			isChangeAccount = false;
			isLogOut = false;
		}else if(!GetIsLogined())
		{
			// This branch handles a plain logged-out state. There are no flags to clear here, so
			// the relogin UI opens again on each call while logged out.
			if(LSingleton<MScene>.Instance.SceneType != ESceneType.Login)
				LSingleton<CGateServer>.Instance.Close();
			IFUI.ErrorSingleton<UIRelogin>.Instance.OnReLoginFunc();
		}
	}

	//防沉迷消息
	public void AntiAddictionQuery(string userId, string accessToken)
	{
		LSingleton<AndroidSdk>.Instance.SdkAntiAddictionQuery(userId, accessToken);
	}

	//360用户的实名认证注册
	public void RealNameRegister(string qihooUserId)
	{
		LSingleton<AndroidSdk>.Instance.SdkRealNameRegister(qihooUserId);
	}
   
	//显示退出游戏
    public void QuitGame()
    {
        // The quit dialog is shown only after OnInit has run.
        if (!isInited)
            return;
        LSingleton<AndroidSdk>.Instance.ShowQuit();
    }

    //上报数据
    public void UpExternData(string roleId, string roleName, string roleLevel, int zoneId, string zoneName)
    {
        LSingleton<AndroidSdk>.Instance.UpExternData(roleId, roleName, roleLevel, zoneId, zoneName);
    }

    //统计角色在游戏中的创建角色数据
    public void CreateRole(string roleId, string roleName, string roleLevel, int zoneId, string zoneName)
    {
        LSingleton<AndroidSdk>.Instance.CreateRole(roleId, roleName, roleLevel, zoneId, zoneName);
    }

    /*使用暂停SDK接口*/
	public void ShowPause(bool background = true)
	{
		LSingleton<AndroidSdk>.Instance.ShowPause(background);
	}

    //初始化成功回调函数
    public void OnInit()
    {
        LUtil.Log("OnInit!", LUtil.LogType.Normal);
        // After setting isInited, OnInit logs in automatically only if the center server reports
        // that scene loading has finished. Otherwise the game has to call Login itself.
        isInited = true;
        if(LSingleton<CCenterServer>.Instance.IsSceneLoadEnd)
        {
            LUtil.Log("OnInit---Login!!!!!!!!!!!!!!!!", LUtil.LogType.Normal);
            Login();
        }
    }
    //登陆成功回调函数
    public void OnLogin(bool isSuccess = false,string  uid = null,string token = null,string usercode = null)
    {
		
        LUtil.Log("OnLogin!", LUtil.LogType.Normal);
        // A failed login only clears isLogined. No cache or server call is touched.
        if (!isSuccess){
            if (isLogined)
                isLogined = false;
			}
        else
        {
            // A successful login clears a pending logout, so IsNeedReLogin no longer treats the
            // session as logged out.
            if(isLogOut)
                isLogOut = false;
			LSingleton<UIMomentLoad>.Instance.Create(10f);
			
            isLogined = true;
            // Records the end of user login and the start of center-server login before the
            // channel dispatch below.
            LSingleton<CCommon>.Instance.CatchPlayerLoginAction(CCommon.Login_Action.User_Login_End);
            LSingleton<CCommon>.Instance.CatchPlayerLoginAction(CCommon.Login_Action.Center_Login_Start);
            // eSdkType_Sina caches the token in both caches. WanDou, Other, UC, DangLe, Qq_Bb and
            // drpy cache only the token. Every other type caches the uid and runs account-change
            // detection.
            if (!(SConfig.sdktype == (int)eSdkType.eSdkType_Sina))
            {
                if(SConfig.sdktype == (int)eSdkType.eSdkType_WanDou || SConfig.sdktype == (int)eSdkType.eSdkType_Other || SConfig.sdktype == (int)eSdkType.eSdkType_UC || SConfig.sdktype == (int)eSdkType.eSdkType_DangLe || SConfig.sdktype == (int)eSdkType.eSdkType_Qq_Bb || SConfig.sdktype == (int)eSdkType.eSdkType_drpy)
                {
                    LSingleton<MCacheInfo>.Instance.accessToken = token;
        		}
        		else
        		{
        			// For YSDK and YSDK_WX, an empty uid keeps the cached one, and uid is then
        			// replaced by the cached value for the server login. Example: after a login
        			// with "a", a callback with null still sends "a".
        			if((int)eSdkType.eSdkType_YSDK == SConfig.sdktype || (int)eSdkType.eSdkType_YSDK_WX == SConfig.sdktype)
        			{
        				if(!string.IsNullOrEmpty(uid))
        					LSingleton<MCacheInfo>.Instance.uid = uid;
						uid = LSingleton<MCacheInfo>.Instance.uid;
					}
					else{				
					    LSingleton<MCacheInfo>.Instance.uid = uid;
					}
					// Example: lastUid is "a" and the new uid is "b" while the login UI is hidden,
					// so isChangeAccount becomes true. lastUid becomes "b" whether or not the UI
					// is open.
					if(string.IsNullOrEmpty(lastUid)){
						lastUid = LSingleton<MCacheInfo>.Instance.uid;
					}else if(lastUid != LSingleton<MCacheInfo>.Instance.uid){
						if(!IFUI.UISingleton<UILogin>.Instance.IsActive)
						{
							isChangeAccount = true;
							if(SConfig.sdktype == (int)eSdkType.eSdkType_YSDK || SConfig.sdktype == (int)eSdkType.eSdkType_YSDK)
								IsNeedReLogin();
						}
						
						lastUid = LSingleton<MCacheInfo>.Instance.uid;
					}
				}
			}else{
				LSingleton<MCacheInfo>.Instance.accessToken = token;
				MOtherCache.Instance.accessToken = token;
			}
            // Each channel sends a different mix of uid, token and usercode. Types that are not
            // listed hit default and send no center-server login from this method.
            switch ((eSdkType)SConfig.sdktype)
            {
                case eSdkType.eSdkType_Baidu:
                    // This channel sends the native AuthCode in place of the token.
                    LSingleton<CCenterServer>.Instance.Login(uid, LSingleton<AndroidSdk>.Instance.AuthCode(),usercode);
                    break;
                case eSdkType.eSdkType_Xiaomi:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_YW:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_Sina:
                    LSingleton<CCenterServer>.Instance.Login(token);
                    break;
                case eSdkType.eSdkType_WanDou:
                    LSingleton<CCenterServer>.Instance.Login(token);
                    break;
                case eSdkType.eSdkType_47you:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_JianWangXinYuan:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_rsdk:
                    LSingleton<CCenterServer>.Instance.Login(uid, token, usercode);
                    break;
                case eSdkType.eSdkType_Nubia:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_M4399:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_Cilu:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_Dlt:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_Kuyi:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_FenYun:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_DangLe:
                    LSingleton<CCenterServer>.Instance.Login(token);
                    break;

                case eSdkType.eSdkType_49you:
                    LSingleton<CCenterServer>.Instance.Login_49you(uid, token,usercode);
                    break;
                
                case eSdkType.eSdkType_Oppo:
                    LSingleton<CCenterServer>.Instance.Login_oppo(uid, token, usercode);
                    break;
                
                case eSdkType.eSdkType_Letv:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;

                case eSdkType.eSdkType_OGC:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                    
                case eSdkType.eSdkType_YSDK:
                case eSdkType.eSdkType_YSDK_WX:
                case eSdkType.eSdkType_Vstore:
                    // These types send the uid with an empty second argument. For YSDK types, uid
                    // is the cached value set above.
                    LSingleton<CCenterServer>.Instance.Login(uid, "");
                    break;  
                case eSdkType.eSdkType_Qq_Bb:
                    LSingleton<CCenterServer>.Instance.Login(token);
                    break;
                case eSdkType.eSdkType_WDJ:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;

                case eSdkType.eSdkType_WanPu:
                    // This channel also sends the native channel id and product code.
                    LSingleton<CCenterServer>.Instance.LoginWanpu(uid, token, LSingleton<AndroidSdk>.Instance.ChannelId(),
                        LSingleton<AndroidSdk>.Instance.ProductCode());
                    break;

                case eSdkType.eSdkType_ThreeShen:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_OppoSub:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_LenovoSub:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_LeWan:
                    LSingleton<CCenterServer>.Instance.Login_LeWan(uid, token);
                    break;

                case eSdkType.eSdkType_Tjt:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                case eSdkType.eSdkType_Pps_Home:
                    LSingleton<CCenterServer>.Instance.Login(uid, token, usercode);
                    break;
                case eSdkType.eSdkType_LifeKr:
                    LSingleton<CCenterServer>.Instance.Login(uid, token);
                    break;
                default:
                    break;
            }
            

        }
        
    }
	//注销回调函数
    public void OnLogOut()
    {
        LUtil.Log("OnLogOut", LUtil.LogType.Normal);
        // isLogOut is set even when the user was not logged in. The rest of the method runs only
        // for an active login.
        isLogOut = true;
        if (isLogined)
        {
            isLogined = false;
            // These types log in again at once. isLogined was just cleared, so Login's guard
            // passes as long as init has finished.
            if(SConfig.sdktype == (int)eSdkType.eSdkType_YSDK || SConfig.sdktype == (int)eSdkType.eSdkType_YSDK_WX || SConfig.sdktype == (int)eSdkType.eSdkType_Vstore)
        	{
				Login();
			}else{
				// These checks match IsNeedReLogin. An early return leaves isLogOut set, so
				// IsNeedReLogin handles it later, for example when LeaveLoadUI runs.
				if(UIDownLoad.Instance.isLoading)return;
				if(IFUI.UISingleton<UILogin>.Instance.IsActive)return;
				if(LSingleton<MScene>.Instance.SceneType != ESceneType.Login)
					LSingleton<CGateServer>.Instance.Close(); 
				IFUI.ErrorSingleton<UIRelogin>.Instance.OnReLoginFunc();
			}
			
        }
    }

	//切换账号
	public void OnSwitchAccountSuccess(string session)
	{
		// Per channel, a switch is treated either as a new successful login with session as the
		// token or as a logout. rsdk passes the native timestamp as the token and session as
		// usercode.
		switch ((eSdkType)SConfig.sdktype)
		{
            case eSdkType.eSdkType_Sina:
                OnLogin(true, null, session);
                break;
            case eSdkType.eSdkType_FenYun:
                OnLogOut();
                break;
            case eSdkType.eSdkType_Oppo:
                OnLogOut();
                break;
            case eSdkType.eSdkType_rsdk:
                OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),LSingleton<AndroidSdk>.Instance.TimeStamp(),session);
                break;
            case eSdkType.eSdkType_Nubia:
                OnLogin(true, null, session);
                break;
            case eSdkType.eSdkType_M4399:
                OnLogin(true, null, session);
                break;
            case eSdkType.eSdkType_ThreeShen:
				OnLogin(true, LSingleton<AndroidSdk>.Instance.UserId(), session);
				// Runs after OnLogin so that a uid change OnLogin just flagged with
				// isChangeAccount opens the relogin UI.
				IsNeedReLogin();
                break;
            case eSdkType.eSdkType_OppoSub:
				OnLogin(true, LSingleton<AndroidSdk>.Instance.UserId(), session);
                IsNeedReLogin();
                break;
            case eSdkType.eSdkType_LenovoSub:
                OnLogin(true, LSingleton<AndroidSdk>.Instance.UserId(), session);
                IsNeedReLogin();
                break;  
            default:
                break;
		}
	}
	//支付回调函数
	public void OnPayResult(bool isSuccess, string result = null)
	{
		if(!isSuccess)
		{
		}
		else
		{
			if (SConfig.sdktype == (int)eSdkType.eSdkType_Sina)
			{
				// Time.time is in seconds, so 36000 means 10 hours since the cached time. Example:
				// a payment at 40000 s with a cached time of 1000 s gives 39000 and triggers
				// relogin.
				float GoCloseTime = UnityEngine.Time.time - LSingleton<MCacheInfo>.Instance.time;
				if (GoCloseTime >= 36000)
				{
					IFUI.ErrorSingleton<UIRelogin>.Instance.OnReLoginFunc();
				}

			}
            if (SConfig.sdktype == (int)eSdkType.eSdkType_YSDK_WX || (int)eSdkType.eSdkType_Vstore == SConfig.sdktype)
            {
                int payType = -1;
                // int.TryParse writes 0 when parsing fails, so an unparsable result becomes
                // PayType value 0, not -1.
                int.TryParse(result, out payType);
                MOtherCache.payType = ((PayType)payType).ToString();
                // The name of the parsed pay type is cached before SendPayInfo is called.
                LSingleton<CCenterServer>.Instance.SendPayInfo();
            }

		}
	}

}
