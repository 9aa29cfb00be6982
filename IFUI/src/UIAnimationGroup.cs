/// <summary>Named FUITool.UIAnimation types.</summary>
public static class UIAnimationGroup
{
    /// <summary>A result floating up and fading.</summary>
    public const int OverFlow = 8;
}
