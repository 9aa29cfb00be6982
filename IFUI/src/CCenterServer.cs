/*
 * Every request goes through Post, which adds act and the SDK channel id as platform, leaves out
 * null fields and sends the form to SConfig.UrlCenterServer. The login variants differ only in act
 * and their extra fields, and all of them answer through OnLogin. The order requests answer
 * through OnOrder, which hands the payment fields to CShop.ReChargeFunc.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls to the center server: form POSTs naming their call in "act". A login answer (uid, token,
/// merge_id) fills MCenterServer; an order answer starts the payment (CShop.ReChargeFunc).
/// </summary>
public class CCenterServer
{
    public bool IsSceneLoadEnd = false;

    public void Login(string token)
    {
        // Passing null for uid and usercode sends only the token, because Post leaves out null
        // values instead of sending empty fields.
        Login(null, token, null);
    }

    public void Login(string uid, string token)
    {
        Login(uid, token, null);
    }

    public void Login(string uid, string token, string usercode)
    {
        Post("login", OnLogin, "uid", uid, "token", token, "usercode", usercode);
    }

    public void LoginWanpu(string uid, string token, string channelId, string productCode)
    {
        Post("login", OnLogin, "uid", uid, "token", token, "channel", channelId, "product_code", productCode);
    }

    public void Login_49you(string uid, string token, string usercode)
    {
        Post("login_49you", OnLogin, "uid", uid, "token", token, "usercode", usercode);
    }

    public void Login_LeWan(string uid, string token)
    {
        Post("login_lewan", OnLogin, "uid", uid, "token", token);
    }

    public void Login_oppo(string uid, string token, string usercode)
    {
        Post("login_oppo", OnLogin, "uid", uid, "token", token, "usercode", usercode);
    }

    /// <summary>Reports the finished payment cached in MOtherCache.</summary>
    public void SendPayInfo()
    {
        // There is no answer handler here, so the reply is only logged.
        Post("pay_info", null, "uid", LSingleton<MCacheInfo>.Instance.uid, "order_id", MOtherCache.orderId,
            "price", MOtherCache.price, "diamond", MOtherCache.diomand, "goods_name", MOtherCache.goodsName,
            "goods_num", MOtherCache.goodsNum, "pay_type", MOtherCache.payType);
    }

    public void GetOrderIdJinLi(string orderId, string num, string price, string title, string totalPrice)
    {
        Post("order_jinli", OnOrder, "order_id", orderId, "num", num, "price", price, "title", title, "total_price", totalPrice);
    }

    public void GetTokenUrlTencent(string productId, float price, int num, string name, string title, string url, string orderId)
    {
        // The numbers go as text because every pair value is a string. The openid comes from the
        // shop-info singleton.
        Post("token_url_tencent", OnOrder, "product_id", productId, "price", price.ToString(), "num", num.ToString(),
            "name", name, "title", title, "url", url, "order_id", orderId, "openid", MTencentShopInfo.Instance.openId);
    }

    public void GetOrderInfo(string orderId, double price, string name, string title)
    {
        Post("order_info", OnOrder, "order_id", orderId, "price", price.ToString(), "name", name, "title", title);
    }

    /// <summary>
    /// A field overwrites the stored value only if it is present, and merge_id only if it parses as
    /// a uint, so "abc" keeps the old server. EnterGame runs whatever the answer held.
    /// </summary>
    void OnLogin(Dictionary<string, string> answer)
    {
        string v;
        MCenterServer m = LSingleton<MCenterServer>.Instance;
        if (answer.TryGetValue("uid", out v)) m.UserInfo.uid = v;
        if (answer.TryGetValue("token", out v)) m.UserInfo.token = v;
        uint id;
        if (answer.TryGetValue("merge_id", out v) && uint.TryParse(v, out id)) m.CurServer.merge_id = id;
        Debug.Log("CCenterServer: logged in as " + m.UserInfo.uid + ", server " + m.CurServer.merge_id);
        LSingleton<CScene>.Instance.EnterGame();
    }

    /// <summary>
    /// A missing field becomes an empty string, so ReChargeFunc never gets null.
    /// </summary>
    void OnOrder(Dictionary<string, string> answer)
    {
        string time, billNo, signature;
        answer.TryGetValue("time", out time);
        answer.TryGetValue("bill_no", out billNo);
        answer.TryGetValue("signature", out signature);
        LSingleton<CShop>.Instance.ReChargeFunc(time ?? "", billNo ?? "", signature ?? "");
    }

    /// <summary>Posts act and the name/value pairs (null values left out); a non-empty answer goes to onAnswer.</summary>
    void Post(string act, System.Action<Dictionary<string, string>> onAnswer, params string[] pairs)
    {
        Dictionary<string, string> fields = new Dictionary<string, string>();
        fields["act"] = act;
        fields["platform"] = SConfig.sdkChannelId.ToString();
        // The loop steps over name/value pairs, so a trailing name without a value is ignored. For
        // ("uid", null, "token", "t") only token is added. A later pair with the same name, even
        // "act", replaces the earlier value.
        for (int i = 0; i + 1 < pairs.Length; i += 2)
            if (pairs[i + 1] != null) fields[pairs[i]] = pairs[i + 1];
        LNHttpMsg.Post(SConfig.UrlCenterServer, fields, text =>
        {
            // A null reply is neither logged nor handled. An empty reply is logged but not parsed.
            if (text == null) return;
            Debug.Log("CCenterServer: " + act + " answered " + text);
            if (onAnswer != null && text.Length > 0) onAnswer(LNHttpMsg.ParseForm(text));
        });
    }
}
