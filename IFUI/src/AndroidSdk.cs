/*
 * Each public method forwards its arguments unchanged to a Java method on the Android activity,
 * named in lower camel case, through Unity's JNI helpers, and the getters read back the string
 * that Java method returns. The activity object is fetched once and cached in a field, so every
 * later call reuses the same reference. Calls are synchronous on the C# side; anything the SDK
 * reports later arrives separately.
 */
using UnityEngine;

/// <summary>
/// The client's calls into the platform SDK's Java side: each one calls the method of the same name
/// on the current activity. The SDK answers asynchronously by messages to SdkCallBack (InitSuccess,
/// LoginSuccess, PayFail, ...); the getters return what the SDK holds for the signed-in user.
/// </summary>
public class AndroidSdk
{
    AndroidJavaObject activity;

    AndroidJavaObject Activity
    {
        get
        {
            // The player class is looked up only while the field is still null; the using block
            // disposes that class handle, but the activity reference it returned stays in the
            // field.
            if (activity == null)
                using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            return activity;
        }
    }

    public void Init(string appId, string appKey) { Activity.Call("init", appId, appKey); }
    public void Login() { Activity.Call("login"); }
    public void LogOut() { Activity.Call("logout"); }
    public void SwitchAccount() { Activity.Call("switchAccount"); }
    public void EnterGame() { Activity.Call("enterGame"); }
    public void ShowBar() { Activity.Call("showBar"); }
    public void HideBar() { Activity.Call("hideBar"); }
    public void ShowBBS() { Activity.Call("showBBS"); }
    public void ShowQuit() { Activity.Call("showQuit"); }
    public void ShowPause(bool background) { Activity.Call("showPause", background); }
    public void SdkAntiAddictionQuery(string userId, string accessToken) { Activity.Call("antiAddictionQuery", userId, accessToken); }
    public void SdkRealNameRegister(string userId) { Activity.Call("realNameRegister", userId); }

    /// <summary>
    /// AndroidJavaObject.Call finds the Java method by name and argument types, so the Java pay
    /// method must take a string, string, double, string, string, int, string, int and string, in
    /// this order.
    /// </summary>
    public void Pay(string billNo, string billTitle, double price, string productId, string productName, int num,
        string time, int goodsId, string signature)
    {
        Activity.Call("pay", billNo, billTitle, price, productId, productName, num, time, goodsId, signature);
    }

    public void CreateRole(string roleId, string roleName, string roleLevel, int zoneId, string zoneName)
    {
        Activity.Call("createRole", roleId, roleName, roleLevel, zoneId, zoneName);
    }

    /// <summary>
    /// Sends the same five role fields as CreateRole, but to upExternData.
    /// </summary>
    public void UpExternData(string roleId, string roleName, string roleLevel, int zoneId, string zoneName)
    {
        Activity.Call("upExternData", roleId, roleName, roleLevel, zoneId, zoneName);
    }

    /// <summary>
    /// Each getter blocks until Java returns, and it yields whatever string the SDK holds at that
    /// moment.
    /// </summary>
    public string UserId() { return Activity.Call<string>("getUserId"); }
    public string TimeStamp() { return Activity.Call<string>("getTimeStamp"); }
    public string AuthCode() { return Activity.Call<string>("getAuthCode"); }
    public string ChannelId() { return Activity.Call<string>("getChannelId"); }
    public string ProductCode() { return Activity.Call<string>("getProductCode"); }
}
