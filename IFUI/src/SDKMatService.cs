/*
 * Sends a game-login report to the center server for one build type. The lazily created singleton
 * runs Init in its constructor, which turns the feature on only when SConfig.sdktype equals
 * SDKType and the "sdkmid" resource loads. When it is on, the constructor gets the Java config
 * class and the current Unity activity. ReqEnterGameInfo reads an id through them and posts it,
 * together with the caller's server, role and token values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SDKMatService
{

    private static SDKMatService m_instance;

    private AndroidJavaObject configInstance; //StatConfig
    private AndroidJavaObject contextInstance;//currentActivity

    /// <summary>
    /// Stays false when Init's check fails, and then ReqEnterGameInfo does nothing.
    /// </summary>
    private bool m_haveMta = false;

    public static SDKMatService Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new SDKMatService();
            }
            return m_instance;
        }
    }

    public int SDKType
    {
        get { return (int)eSdkType.eSdkType_YSDK_WX; }
    }

    public void Init()
    {
        UnityEngine.Object sdkConst = Resources.Load("sdkmid");
        if (SConfig.sdktype == SDKType && sdkConst != null)
        {
            m_haveMta = true;
        }
    }

    public SDKMatService()
    {
        Init();
        // A Java lookup that fails is only logged, so the feature stays on and the fields can stay
        // null.
        if (m_haveMta)
        {
            try
            {
                configInstance = new AndroidJavaClass("com.tencent.stat.StatConfig");
                using (AndroidJavaClass playerCls = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    contextInstance = playerCls.GetStatic<AndroidJavaObject>("currentActivity");
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex.Message);
                Debug.LogError(ex.StackTrace);
            }
        }
    }

    /// <summary>
    /// Any exception returns "", including the NullReferenceException thrown when the constructor
    /// could not create configInstance, so the post still goes out.
    /// </summary>
    private string GetMid()
    {
        try
        {
            return configInstance.CallStatic<string>("getMid", contextInstance);
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
            Debug.LogError(ex.StackTrace);
            return "";
        }
    }

    public void ReqEnterGameInfo(string serverId, string roleId, string token)
    {
        if (m_haveMta)
        {
            string mid = GetMid();
            Dictionary<string, string> m_content = new Dictionary<string, string>();

            // Every value goes into the form as a string; the channel id is converted with
            // ToString.
            m_content["platform"] = SConfig.sdkChannelId.ToString();
            m_content["act"] = "gameLogin";
            m_content["mid"] = mid;
            m_content["server_id"] = serverId;
            m_content["role_id"] = roleId;
            m_content["token"] = token;
            Debug.Log(roleId + ", " + mid);
            LNHttpMsg.Post(SConfig.UrlCenterServer, m_content);
        }
    }
}
