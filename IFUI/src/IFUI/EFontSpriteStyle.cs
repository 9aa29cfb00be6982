namespace IFUI
{
    /// <summary>Digit sets a UIFontSprite draws numbers with.</summary>
    public enum EFontSpriteStyle
    {
        Hurt,
        HPGood,
    }
}
