using System;
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// Finds the client's data files under Application.dataPath: config tables in csv/, other
/// resources by their path relative to the data folder (absolute paths are used as given).
/// </summary>
public static class FileList
{
    static string FullPath(string path)
    {
        return Path.Combine(Application.dataPath, path);
    }

    static bool Read(string path, out byte[] bytes)
    {
        bytes = null;
        if (!File.Exists(path))
            return false;
        bytes = File.ReadAllBytes(path);
        return true;
    }

    /// <summary>Reads &lt;dataPath&gt;/csv/&lt;name&gt;; false if it is not there.</summary>
    public static bool QueryCSV(string name, out byte[] bytes)
    {
        return Read(FullPath(Path.Combine("csv", name)), out bytes);
    }

    /// <summary>Reads &lt;dataPath&gt;/&lt;path&gt;; logs an error and returns false if it is not there.</summary>
    public static bool QueryResourceAndReportError(string path, out byte[] bytes)
    {
        if (Read(FullPath(path), out bytes))
            return true;
        LUtil.LogError("Resource not found: " + FullPath(path));
        return false;
    }

    /// <summary>Parses a JSON file; null (and an error) if it is missing or not JSON.</summary>
    public static JsonData ReadJsonFile(string path)
    {
        string full = FullPath(path);
        if (!File.Exists(full))
        {
            LUtil.LogError("Json file not found: " + full);
            return null;
        }
        try
        {
            return JsonMapper.ToObject(File.ReadAllText(full));
        }
        catch (Exception e)
        {
            LUtil.LogError("Json file " + full + " unreadable: " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// A UI or audio asset: the main asset of the bundle at path (under the data folder) if it is
    /// there, else Resources.Load of path without its extension (isLoadedFromResource true); null if
    /// neither has it.
    /// </summary>
    public static UnityEngine.Object QueryUIOrAudio(string path, out bool isLoadedFromResource)
    {
        string full = FullPath(path);
        if (File.Exists(full) || Directory.Exists(full))
        {
            isLoadedFromResource = false;
            AssetBundle bundle = AssetBundle.LoadFromFile(full);
            UnityEngine.Object obj = bundle != null ? bundle.mainAsset : null;
            if (bundle != null)
                bundle.Unload(false);
            return obj;
        }
        isLoadedFromResource = true;
        string rel = path;
        if (rel.StartsWith(Application.dataPath))
            rel = rel.Substring(Application.dataPath.Length).TrimStart('/', '\\');
        return Resources.Load(Path.ChangeExtension(rel, null));
    }
}
