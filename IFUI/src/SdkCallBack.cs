/*
 * Takes result messages from a platform SDK layer as single strings and passes them to
 * SdkFunc.Instance, covering init, login, logout, account switch, real-name registration, and
 * payment. Most of the logic is in login. There, the SConfig.sdktype code decides how the session
 * string and extra values are laid out in the three string slots of OnLogin. Those values come
 * from AndroidSdk, from the raw session, from a three-part split of the session, or from
 * MTencentShopInfo. Many of the other callbacks only write to the log or do nothing.
 */
using UnityEngine;
using System;



/// <summary>
/// Each handler is a public method that takes one string, or no parameters, so Unity's SendMessage
/// can invoke it by name on this component.
/// </summary>
public class SdkCallBack  : MonoBehaviour
{
    public void InitSuccess(string result)
    {        
        LUtil.Log("InitSuccess!");
        // The result string is ignored here, and OnInit receives no arguments.
        SdkFunc.Instance.OnInit();
    }

    public void LoginSuccess(string session)
    {
        LUtil.Log("LoginSuccess");
        // OnLogin takes a success flag and three string slots, and the slot that receives the
        // session differs by code. A sdktype that matches no case makes no OnLogin call at all, so
        // neither success nor failure is reported.
        switch(SConfig.sdktype)

        {
	        case 201://91
		        // Code 201 puts the session in the fourth slot and leaves the third null, unlike
		        // most codes, which put it third.
		        SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),null,session);
			break;
	        case 202://多酷
                SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			break;
	        case 205://小米
		        SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			break;
	        case 203://当乐
		        // No user id is passed here. Only the session, in the third slot, identifies the
		        // login.
		        SdkFunc.Instance.OnLogin(true,null,session,null);
			break;
	        case 204://appchina
		        SdkFunc.Instance.OnLogin(true,null,session,null);
			break;
	        case 206://UC
		        SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			break;

            case 218://nduo
                SdkFunc.Instance.OnLogin(true, LSingleton<AndroidSdk>.Instance.UserId(), session, null);
                break;
            
	        case 217://3K
		        // All three slots are filled, with the AndroidSdk user id, the AndroidSdk
		        // timestamp, and then the session last.
		        SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),LSingleton<AndroidSdk>.Instance.TimeStamp(),session);
		        break;

            case 223:
                SdkFunc.Instance.OnLogin(true, LSingleton<AndroidSdk>.Instance.UserId(), session, null);
                break;
            
            //移动mm计费点
            case 232:
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    break;

			case 207://oppo
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    break;

			case 209://联想
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    break;
			    
			case 208://VIVO
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    break;

			case 210://金立
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    break;

            case 212:
                SdkFunc.Instance.OnLogin(true, null, session, null);
                break;

            case 214://天宇
                {
                    // The session must contain exactly three fields separated by '|'. For example,
                    // "a|b|c" calls OnLogin(true, "a", "b", "c"). "a|b" gives 2 parts, so a failed
                    // login is reported and the count is logged.
                    string[] big = session.Split('|');
                    if (big.Length == 3)
                    {
                        string unionId = big[0];
                        string openId = big[1];
                        string accessToken = big[2];
                        SdkFunc.Instance.OnLogin(true, unionId, openId, accessToken);
                    }
                    else
                    {
                        SdkFunc.Instance.OnLogin(false, null, null, null);
                        LUtil.Log("LoginSuccess parse login message error, parts = " + big.Length);
                    }
                }
                break;

            case 215://微博墨卡
                {
                    // This uses the same three-field format and the same order as code 214.
                    string[] big = session.Split('|');

                    if (big.Length == 3)
                    {
                        string unionId = big[0];
                        string openId = big[1];
                        string accessToken = big[2];
                        SdkFunc.Instance.OnLogin(true, unionId, openId, accessToken);
                    }
                    else
                    {
                        SdkFunc.Instance.OnLogin(false, null, null, null);
                        LUtil.Log("LoginSuccess parse login message error, parts = " + big.Length);
                    }
                }
                break;
            
            case 211://华为
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                break;
                    
			
			 case 213://太平洋
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                    break;
                    
                 case 220://手Q
			    // The session is handed to SetParam first. The openId and accessToken that are
			    // then read from the same instance fill the second and third slots.
			    MTencentShopInfo.Instance.SetParam(session);
                SdkFunc.Instance.OnLogin(true,MTencentShopInfo.Instance.openId,MTencentShopInfo.Instance.accessToken,null);                               
                break;
                    
               case 230://微信
                  // This follows the same SetParam-then-read sequence as code 220.
                  MTencentShopInfo.Instance.SetParam(session);
                  SdkFunc.Instance.OnLogin(true,MTencentShopInfo.Instance.openId,MTencentShopInfo.Instance.accessToken,null); 
                  break;
                    
                 case 233://微云
			    // This again follows the SetParam-then-read sequence used for codes 220 and 230.
			    MTencentShopInfo.Instance.SetParam(session);
                SdkFunc.Instance.OnLogin(true,MTencentShopInfo.Instance.openId,MTencentShopInfo.Instance.accessToken,null);                         
                break;
                    
            case 219://安锋
                  SdkFunc.Instance.OnLogin(true, null, session, null);
                  break;
            
            case 216://小虎
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
			    
                break;
            
            case 221://爱乐游
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                break;
                    
			case 224://华立
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                
                break;
                
            case 225://N多
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                
                break;
                
            case 226://木蚂蚁
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                
                break;
                
             case 227://游戏竞技场
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
             break;
            
            case 228://轻松玩
			    SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null);
                
             break;

             case 229://齐乐 联想精简版
                {
                    // The field order differs from 214 and 215: the first field is the openId and
                    // the second is the unionId.
                    string[] big = session.Split('|');
                    if (big.Length == 3)
                    {
                        string openId = big[0];
                        string unionId = big[1];
                        string accessToken = big[2];
                        // The slot order is also rearranged. For example, "a|b|c" calls
                        // OnLogin(true, "b", "c", "a").
                        SdkFunc.Instance.OnLogin(true, unionId, accessToken, openId);
                    }
                    else
                    {
                        SdkFunc.Instance.OnLogin(false, null, null, null);
                        LUtil.Log("LoginSuccess parse login message error, parts = " + big.Length);
                    }
                }
                break;

            case 231://腾讯MyApp
                    // The user id is logged and then read again for the login call.
                    LUtil.Log("UID = " + LSingleton<AndroidSdk>.Instance.UserId());
                SdkFunc.Instance.OnLogin(true,LSingleton<AndroidSdk>.Instance.UserId(),session,null)      ;
                break;
        }

    }


    public void LoginFail(string result)
    {
        LUtil.Log("LoginFail");
        // The result text is dropped. An ordinary failure and a system failure both reach OnLogin
        // as false with every slot null.
        SdkFunc.Instance.OnLogin(false, null, null, null);
    }


    public void LoginSystemFail(string result)
    {
        LUtil.Log("LoginSystemFail");
        SdkFunc.Instance.OnLogin(false, null,null,null);
    }


    public void LoginOutSuccess(string result)
    {
        LUtil.Log("LoginOutSuccess");
        // SdkFunc is notified only when logout succeeds. The two logout failure handlers below
        // only log the message.
        SdkFunc.Instance.OnLogOut();
    }

    public void LogoutFail(string result) {
        LUtil.Log("LogoutFail, msg = " + result);
    }


    public void LogoutSystemFail(string result)
    {
        LUtil.Log("LogoutSystemFail, msg = " + result);
    }

    public void SwitchAccountSuccess(string session){
        LUtil.Log("SwitchAccountSuccess");
        // The session string is passed on unchanged, with no per-code parsing like the one in
        // LoginSuccess.
        SdkFunc.Instance.OnSwitchAccountSuccess(session);
    }

    public void SwitchAccountFail(string session){
        // A failed switch is only logged, and SdkFunc is not notified.
        LUtil.Log("SwitchAccountFail! " + session);
    }
    
    public void AntiAddictionQueryNoInfo(string result) {
    	// The incoming result is ignored. Registration is requested with the uid held in
    	// MCacheInfo.
    	SdkFunc.Instance.RealNameRegister(LSingleton<MCacheInfo>.Instance.uid);
    }

    public void PaySuccess(string result)
    {
	    // Only a successful payment passes the raw result string on. Both failure paths pass null,
	    // so the receiver gets no failure detail.
	    SdkFunc.Instance.OnPayResult (true, result);
    }

    public void PayFail(string result)
    {
	    SdkFunc.Instance.OnPayResult (false, null);
    }


    public void PaySystemFail(string result)
    {
        // The failure message survives only in the log, because OnPayResult receives null.
        LUtil.Log("PaySystemFail, msg = " + result);
        SdkFunc.Instance.OnPayResult(false, null);
    }

    /// <summary>
    /// Both upgrade callbacks accept the message and take no action.
    /// </summary>
    public void UpgradeSuccess(string result)
    {
    }

    public void UpgradeFail(string result)
    {
    }

    public void SDKError(string result)
    {
        // SDK errors are logged and nothing else changes.
        LUtil.Log("SDKError, msg = " + result);
    }

    public void GetUserInfoFail(string result) {
        // A failed user-info request is only logged.
        LUtil.Log("GetUserInfoFail, result = " + result);
    }


    /// <summary>
    /// The bar show, hide, and init callbacks only log their result, whether it is a success or a
    /// failure.
    /// </summary>
    public void ShowBarSuccess(string result) {
        LUtil.Log("ShowBarSuccess, result = " + result);
    }

    public void ShowBarFail(string result) {
        LUtil.Log("ShowBarFail, result = " + result);
    }

    public void HideBarSuccess(string result) {
        LUtil.Log("HideBarSuccess, result = " + result);
    }

    public void HideBarFail(string result) {
        LUtil.Log("HideBarFail, result = " + result);
    }

    public void InitBarFail(string result) {
        LUtil.Log("InitBarFail, result = " + result);
    }

    /// <summary>
    /// ResumeGame takes no parameter and does nothing.
    /// </summary>
    public void ResumeGame()
    {
    }

}
