using UnityEngine;

/// <summary>Where the client's shipped files are, as WWW URLs.</summary>
public static class AppConf
{
    /// <summary>The streaming-assets folder as a file URL ending in '/'.</summary>
    public static string StreamingAssetPathForWWW
    {
        get { return "file://" + Application.streamingAssetsPath + "/"; }
    }
}
