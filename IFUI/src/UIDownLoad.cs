/*
 * DownLoad runs its phases in order: version check, file list, size total, per-file download,
 * unzip, install, then teardown. Each phase reports through SetState, which relies on m_Loader
 * being set at the start of the coroutine. ChangeScene reuses the same window and loader for a
 * fixed short display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using IFUI;
using UnityEngine;

/// <summary>
/// The download window. DownLoad(sourceDir, targetDir), a coroutine, copies the files the source's
/// files.txt lists when the two version.txt differ (unpacking .zip), then writes version.txt; State,
/// Progress and ProgressText move a step a frame, Error tells of a file it could not read.
/// </summary>
public class UIDownLoad : UISingleton<UIDownLoad>
{
    /// <summary>
    /// DownLoad passes through these in declaration order; ChangeScene uses only ChangingScene.
    /// </summary>
    public enum ProgressState
    {
        VersionChecking,
        Downloading,
        Unzipping,
        Installing,
        ChangingScene,
    }

    /// <summary>
    /// True from the start of either coroutine until its last step, including when an error ends
    /// the update early.
    /// </summary>
    public bool isLoading = false;
    public ProgressState State = ProgressState.VersionChecking;
    public float Progress = 0f;
    public string ProgressText = "";
    public string Tips = "";
    /// <summary>
    /// Cleared at the start of DownLoad and holds the first WWW error, from the version fetch or
    /// from a file.
    /// </summary>
    public string Error = null;

    IDownLoad m_Loader;
    FUILabel m_Text;
    FUILabel m_Tips;

    protected override void OnCreateUI()
    {
        m_Text = new FUILabel(Center, ProgressText, 0);
        m_Tips = new FUILabel(Center, Tips, 0, new FVector2(0f, -40f));
        m_Tips.Name = "tips";
    }

    protected override void OnDestoryUI()
    {
        m_Text = null;
        m_Tips = null;
    }

    /// <summary>
    /// m_Loader must already be assigned; the label is only updated while the window exists, since
    /// OnDestoryUI nulls m_Text.
    /// </summary>
    void SetState(ProgressState state, float progress)
    {
        State = state;
        Progress = progress;
        ProgressText = m_Loader.GetProgressText(state);
        if (m_Text != null)
            m_Text.text = ProgressText;
    }

    public IEnumerator DownLoad(string sourceDir, string targetDir)
    {
        isLoading = true;
        Error = null;
        m_Loader = DownLoadEx.Instance();
        // The loading screen's hooks switch the client's camera and tell the SDK; they need Main.
        if (Main.Instance != null)
            m_Loader.OnCreate();
        Tips = m_Loader.GetTips(0);
        CreateUI();
        SetState(ProgressState.VersionChecking, 0f);
        WWW remote = new WWW(Path.Combine(sourceDir, "version.txt"));
        yield return remote;
        string localFile = Path.Combine(targetDir, "version.txt");
        string localVersion = File.Exists(localFile) ? File.ReadAllText(localFile).Trim() : "";
        // A failed version fetch skips the whole update but still falls through to the teardown
        // below.
        if (remote.error != null)
            Error = remote.error;
        else if (remote.text.Trim() != localVersion)
        {
            WWW list = new WWW(Path.Combine(sourceDir, "files.txt"));
            yield return list;
            List<string> files = new List<string>();
            // Dropping \r first lets CRLF and LF lists parse alike; blank lines are skipped and
            // names trimmed.
            foreach (string line in list.text.Replace("\r", "").Split('\n'))
                if (line.Trim().Length > 0)
                    files.Add(line.Trim());
            // Only listed files found on disk under sourceDir add to the total; the rest count as
            // zero.
            long total = 0;
            foreach (string f in files)
            {
                string local = LocalPath(Path.Combine(sourceDir, f));
                if (File.Exists(local))
                    total += new FileInfo(local).Length;
            }
            DownLoadEx.DownloadSize = (int)total;
            SetState(ProgressState.Downloading, 0f);
            List<string> zips = new List<string>();
            // The loop stops at the first failed file, and files already written are left in
            // place.
            for (int i = 0; i < files.Count && Error == null; i++)
            {
                WWW w = new WWW(Path.Combine(sourceDir, files[i]));
                yield return w;
                if (w.error != null)
                {
                    Error = w.error;
                    break;
                }
                string dest = Path.Combine(targetDir, files[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.WriteAllBytes(dest, w.bytes);
                if (dest.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                    zips.Add(dest);
                // Progress is set after each file, e.g. the 3rd of 4 files gives 0.75.
                SetState(ProgressState.Downloading, (i + 1) / (float)files.Count);
            }
            if (Error == null && zips.Count > 0)
            {
                for (int i = 0; i < zips.Count; i++)
                {
                    // Progress is set before each archive (0 and 0.5 for two zips), and the yield
                    // lets it show before the blocking extract.
                    SetState(ProgressState.Unzipping, i / (float)zips.Count);
                    yield return null;
                    // Extracts next to the archive, overwriting existing files, then deletes the
                    // archive.
                    ZipFile.ExtractToDirectory(zips[i], Path.GetDirectoryName(zips[i]), true);
                    File.Delete(zips[i]);
                }
            }
            if (Error == null)
            {
                SetState(ProgressState.Installing, 1f);
                yield return null;
                // version.txt is only written once every step succeeded, so a failed run compares
                // unequal again next time.
                File.WriteAllText(localFile, remote.text.Trim());
            }
        }
        if (Error != null)
            LUtil.LogError("download failed: " + Error);
        SetState(ProgressState.ChangingScene, 1f);
        yield return null;
        DestoryUI();
        // Guarded like OnCreate so the loader's hooks are paired.
        if (Main.Instance != null)
            m_Loader.OnDestory();
        isLoading = false;
    }

    /// <summary>The loading window of a scene change, as a coroutine: the tip by the role's level, up while the scene comes up.</summary>
    public IEnumerator ChangeScene()
    {
        isLoading = true;
        m_Loader = DownLoadEx.Instance();
        m_Loader.OnCreate();
        Tips = m_Loader.GetTips(0);
        CreateUI();
        SetState(ProgressState.ChangingScene, 1f);
        // The window stays up a fixed 1.5 seconds.
        yield return new WaitForSeconds(1.5f);
        DestoryUI();
        m_Loader.OnDestory();
        isLoading = false;
    }

    /// <summary>The file a local path or file:// URL names (relative paths are under the data folder).</summary>
    static string LocalPath(string url)
    {
        if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            url = Uri.UnescapeDataString(url.Substring(7));
        return Path.IsPathRooted(url) ? url : Path.Combine(Application.dataPath, url);
    }
}
