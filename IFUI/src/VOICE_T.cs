/// <summary>Voice ids (Sound table rows) that CAudio.PlayVoice plays.</summary>
public static class VOICE_T
{
    public const uint VENUS_LOVE = 801;
}
