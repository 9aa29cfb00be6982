namespace IFUI
{
    /// <summary>Sign sprite a UIFontSprite puts before its number.</summary>
    public enum EFrontSprite
    {
        None,
        Add,
        Sub,
    }
}
