/*
 * Static connection, SDK and folder settings start from built-in defaults. Main calls Load first
 * in Awake, and Load overwrites only the keys found in the file, except UpdateSource, which it
 * always reassigns. The folder properties are recomputed from Application.dataPath on each access.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The client's settings, read by Load from Data/settings.txt (key=value, '#' comments): gate host and
/// port, center and log URLs, SDK type and channel, update source; asset and config dirs of the data folder.
/// </summary>
public static class SConfig
{
    public static string GateHost = "127.0.0.1";
    public static int GatePort = 7000;
    public static string UrlCenterServer = "http://127.0.0.1:7080/center";
    public static string UrlGameLog = "http://127.0.0.1:7080/log";
    public static int sdktype = 205;
    public static int sdkChannelId = 0;
    /// <summary>
    /// Set once by the static initializer, and set again by Load.
    /// </summary>
    public static string UpdateSource = Dir("update");

    public static string LocalUIAssetDir { get { return Dir("ui"); } }
    public static string LocalCharacterAssetDir { get { return Dir("character"); } }
    public static string LocalEffectAssetDir { get { return Dir("effect"); } }
    public static string LocalItemAssetDir { get { return Dir("item"); } }
    public static string LocalAudioAssetDir { get { return Dir("audio"); } }
    public static string LocalSceneAssetDir { get { return Dir("scene"); } }
    public static string LocalSceneConfigDir { get { return Dir("sceneconfig"); } }

    /// <summary>
    /// Dir("ui") gives dataPath + "/ui/", always ending in a slash.
    /// </summary>
    static string Dir(string name) { return Application.dataPath + "/" + name + "/"; }

    /// <summary>Reads dataPath/settings.txt; a missing file or key keeps the value above.</summary>
    public static void Load()
    {
        string path = Application.dataPath + "/settings.txt";
        if (!File.Exists(path))
        {
            Debug.LogWarning("SConfig: no " + path + ", using the defaults");
            return;
        }
        Dictionary<string, string> kv = new Dictionary<string, string>();
        foreach (string raw in File.ReadAllLines(path))
        {
            string line = raw.Trim();
            int eq = line.IndexOf('=');
            // A line is skipped when it is blank, starts with '#', or has no '=' after its first
            // character, so "=x" (eq 0) gives no key. "gate_port = 7001" gives key "gate_port" and
            // value "7001", and a later line with the same key wins.
            if (line.Length == 0 || line[0] == '#' || eq <= 0) continue;
            kv[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
        string v;
        if (kv.TryGetValue("gate_host", out v)) GateHost = v;
        // int.Parse throws on a value that is not a number, which ends Load there: settings
        // applied before that line stay, and the ones after it keep their defaults.
        if (kv.TryGetValue("gate_port", out v)) GatePort = int.Parse(v);
        if (kv.TryGetValue("center_url", out v)) UrlCenterServer = v;
        if (kv.TryGetValue("log_url", out v)) UrlGameLog = v;
        if (kv.TryGetValue("sdk_type", out v)) sdktype = int.Parse(v);
        if (kv.TryGetValue("sdk_channel_id", out v)) sdkChannelId = int.Parse(v);
        // A relative value is joined to dataPath, and Path.Combine returns a rooted value
        // unchanged; without the key, the default update dir is restored.
        UpdateSource = kv.TryGetValue("update_source", out v) ? Path.Combine(Application.dataPath, v) : Dir("update");
    }
}
