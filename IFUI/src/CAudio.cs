using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Music and voice switches (kept in PlayerPrefs "MusicOn"/"VoiceOn", on by default) and voice
/// playback: PlayVoice(id) loads the Sound table row's first sound from the audio directory through
/// AssetLoader and makes it the current voice, unless voice is off; StopVoice drops it.
/// </summary>
public class CAudio : LSingleton<CAudio>
{
    const string MusicKey = "MusicOn";
    const string VoiceKey = "VoiceOn";

    /// <summary>The voice clip playing now, null when none.</summary>
    public Object CurrentVoice;
    uint m_VoiceId;

    public bool IsMusicOn()
    {
        return PlayerPrefs.GetInt(MusicKey, 1) == 1;
    }

    public bool IsVoiceOn()
    {
        return PlayerPrefs.GetInt(VoiceKey, 1) == 1;
    }

    public void OpenMusic(bool on)
    {
        PlayerPrefs.SetInt(MusicKey, on ? 1 : 0);
    }

    public void OpenVoice(bool on)
    {
        PlayerPrefs.SetInt(VoiceKey, on ? 1 : 0);
        if (!on)
            StopVoice();
    }

    public void PlayVoice(uint id)
    {
        if (!IsVoiceOn())
            return;
        ECsvSound row = LSingleton<MCsv>.Instance.Get<ECsvSound>(id);
        if (row == null || string.IsNullOrEmpty(row.Sound1))
            return;
        m_VoiceId = id;
        Main.AssetLoader.LoadAudio(new string[] { row.Sound1 }, delegate (Dictionary<string, Object> objs)
        {
            if (m_VoiceId == id)
                CurrentVoice = objs[row.Sound1];
        });
    }

    public void StopVoice()
    {
        m_VoiceId = 0;
        CurrentVoice = null;
    }
}
