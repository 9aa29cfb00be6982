// Stand-in for NGUI's UIAnchor (NGUI not available): keeps its object at a side or corner of the
// screen (screen centre is the origin, sizes in UI units).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }

    public Side side = Side.Center;
    public Vector2 relativeOffset = Vector2.zero;

    /// <summary>Position of a side of a screen of the given size, relative to the screen centre.</summary>
    public static Vector3 SidePosition(Side side, Vector2 screenSize)
    {
        float hx = screenSize.x * 0.5f, hy = screenSize.y * 0.5f;
        switch (side)
        {
            case Side.BottomLeft: return new Vector3(-hx, -hy, 0f);
            case Side.Left: return new Vector3(-hx, 0f, 0f);
            case Side.TopLeft: return new Vector3(-hx, hy, 0f);
            case Side.Top: return new Vector3(0f, hy, 0f);
            case Side.TopRight: return new Vector3(hx, hy, 0f);
            case Side.Right: return new Vector3(hx, 0f, 0f);
            case Side.BottomRight: return new Vector3(hx, -hy, 0f);
            case Side.Bottom: return new Vector3(0f, -hy, 0f);
        }
        return Vector3.zero;
    }
}
