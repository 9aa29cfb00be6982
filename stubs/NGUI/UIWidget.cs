// Stand-in for NGUI's UIWidget (NGUI not available): the base of everything drawn. Holds pivot,
// depth, colour and alpha. As in the NGUI generation the client was written for, a widget's size
// is its transform's localScale times its relativeSize (1 x 1 for sprites, the text extent in
// font-size units for labels). Its local rectangle starts at the pivot: pivotOffset * relativeSize.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    Pivot mPivot = Pivot.Center;
    public int depth;
    public Color color = Color.white;
    /// <summary>Set by MarkAsChanged and by any change of what the widget shows.</summary>
    public bool changed = true;

    public Pivot pivot
    {
        get { return mPivot; }
        set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } }
    }

    public float alpha
    {
        get { return color.a; }
        set { Color c = color; c.a = value; color = c; MarkAsChanged(); }
    }

    /// <summary>Size in the widget's own (scale) units.</summary>
    public virtual Vector2 relativeSize { get { return Vector2.one; } }

    /// <summary>Size in the parent's units: relativeSize times the transform's scale.</summary>
    public Vector2 localSize
    {
        get
        {
            Vector2 r = relativeSize;
            Vector3 s = transform.localScale;
            return new Vector2(r.x * s.x, r.y * s.y);
        }
    }

    /// <summary>
    /// Top-left corner of the widget's rectangle relative to its pivot, in relativeSize units:
    /// x is 0, -0.5 or -1 for a left, centre or right pivot; y is 0, 0.5 or 1 for top, middle, bottom.
    /// </summary>
    public Vector2 pivotOffset { get { return GetPivotOffset(mPivot); } }

    public static Vector2 GetPivotOffset(Pivot p)
    {
        Vector2 v = Vector2.zero;
        if (p == Pivot.Top || p == Pivot.Center || p == Pivot.Bottom) v.x = -0.5f;
        else if (p == Pivot.TopRight || p == Pivot.Right || p == Pivot.BottomRight) v.x = -1f;
        if (p == Pivot.Left || p == Pivot.Center || p == Pivot.Right) v.y = 0.5f;
        else if (p == Pivot.BottomLeft || p == Pivot.Bottom || p == Pivot.BottomRight) v.y = 1f;
        return v;
    }

    /// <summary>Local (unscaled) corners of the widget: min and max.</summary>
    public void GetLocalCorners(out Vector3 min, out Vector3 max)
    {
        Vector2 off = pivotOffset;
        Vector2 size = relativeSize;
        float x0 = off.x * size.x;
        float y1 = off.y * size.y;
        min = new Vector3(x0, y1 - size.y, 0f);
        max = new Vector3(x0 + size.x, y1, 0f);
    }

    public virtual void MarkAsChanged() { changed = true; }

    /// <summary>Sets the transform scale to the natural pixel size of what the widget shows.</summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), p.z);
    }
}
