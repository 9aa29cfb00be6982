using System;
using System.Collections;
using System.Text;
using UnityEngine;

/// <summary>
/// The client's small helpers: logging to the engine console, Unix time, dictionary text, gift-code
/// check, layer and axis helpers.
/// </summary>
public static class LUtil
{
    public enum LogType
    {
        Normal,
    }

    static string WithStack(string msg, bool stack)
    {
        return stack ? msg + "\n" + new System.Diagnostics.StackTrace(2, true) : msg;
    }

    public static void Log(string msg, LogType type = LogType.Normal, bool stack = false)
    {
        Debug.Log(WithStack(msg, stack));
    }

    public static void LogWarning(string msg, bool stack = false)
    {
        Debug.LogWarning(WithStack(msg, stack));
    }

    public static void LogError(string msg, bool stack = false)
    {
        Debug.LogError(WithStack(msg, stack));
    }

    /// <summary>Marks a variable as used; does nothing.</summary>
    public static void UseVariable<T>(T v) { }

    /// <summary>Now, in seconds since 1970-01-01 UTC.</summary>
    public static long GetTime()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>Seconds since 1970-01-01 UTC as local time.</summary>
    public static DateTime UnixTime2DateTime(long seconds)
    {
        return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
    }

    /// <summary>"{k:v, k:{k:v}}" for a dictionary, nested dictionaries included.</summary>
    public static string Dict2Str(IDictionary dict)
    {
        if (dict == null)
            return "null";
        StringBuilder sb = new StringBuilder("{");
        bool first = true;
        foreach (DictionaryEntry e in dict)
        {
            if (!first) sb.Append(", ");
            first = false;
            sb.Append(e.Key).Append(':');
            IDictionary inner = e.Value as IDictionary;
            sb.Append(inner != null ? Dict2Str(inner) : (e.Value == null ? "null" : e.Value.ToString()));
        }
        return sb.Append('}').ToString();
    }

    /// <summary>A gift code is a non-empty run of ASCII letters and digits.</summary>
    public static bool CheckGiftKeyChar(string key)
    {
        if (string.IsNullOrEmpty(key))
            return false;
        foreach (char c in key)
        {
            if (!((c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
                return false;
        }
        return true;
    }

    /// <summary>Puts the transform's object and everything under it on the layer.</summary>
    public static void SetLayer(Transform xform, int layer)
    {
        if (xform == null)
            return;
        xform.gameObject.layer = layer;
        for (int i = 0; i < xform.childCount; i++)
            SetLayer(xform.GetChild(i), layer);
    }

    /// <summary>Turns v about the Y axis by angle degrees (clockwise seen from above, as yaw turns).</summary>
    public static Vector3 AxesTransfer(Vector3 v, float angle)
    {
        double r = angle * Math.PI / 180.0;
        float c = (float)Math.Cos(r), s = (float)Math.Sin(r);
        return new Vector3(v.x * c + v.z * s, v.y, -v.x * s + v.z * c);
    }
}
