/// <summary>Window-wide drawing constants.</summary>
public static class UIManager
{
    /// <summary>Base depth of a window's widgets; panels inside a window add to it.</summary>
    public const int FormWidgetDepth = 10;
}
