using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Opens asset bundles: the bundle "name" in a directory is "&lt;dir&gt;/&lt;name&gt;.unity3d" under the
/// data folder. ShaderMap holds the shaders found so far, by name, so materials can share them.
/// </summary>
public static class NewAssetBundleManager
{
    public const string BundleExt = ".unity3d";

    public static Dictionary<string, Shader> ShaderMap = new Dictionary<string, Shader>();

    /// <summary>Starts reading the bundle; false (and an error logged) if it is not there.</summary>
    public static bool LoadAssetBundle(string dir, string name, out AssetBundleCreateRequest req)
    {
        req = AssetBundle.LoadFromFileAsync(Path.Combine(dir, name + BundleExt));
        return req.assetBundle != null;
    }
}
