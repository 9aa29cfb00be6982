namespace IFUI
{
    /// <summary>
    /// Which way a layout grows from its origin.
    /// </summary>
    public enum Direction
    {
        Up,
        Down,
    }
}
