// Stand-in for NGUI's UIPanel (NGUI not available): groups the widgets under it and clips them to
// clipRange (centre x, centre y, width, height in the panel's local space) with clipSoftness.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector4 clipRange;
    public Vector2 clipSoftness = new Vector2(40f, 40f);

    /// <summary>
    /// Offset that moves the rectangle [min, max] inside the clip area (each axis: a rectangle
    /// larger than the area aligns its top/left edge to the area's; a smaller one is pushed in).
    /// </summary>
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        float cx = clipRange.x, cy = clipRange.y;
        float hw = clipRange.z * 0.5f, hh = clipRange.w * 0.5f;
        if (clipping == UIDrawCall.Clipping.None || clipRange.z <= 0f || clipRange.w <= 0f) return Vector3.zero;
        float ax0 = cx - hw, ax1 = cx + hw, ay0 = cy - hh, ay1 = cy + hh;
        Vector3 off = Vector3.zero;
        if (max.x - min.x > ax1 - ax0) off.x = ax0 - min.x;
        else if (min.x < ax0) off.x = ax0 - min.x;
        else if (max.x > ax1) off.x = ax1 - max.x;
        if (max.y - min.y > ay1 - ay0) off.y = ay1 - max.y;
        else if (max.y > ay1) off.y = ay1 - max.y;
        else if (min.y < ay0) off.y = ay0 - min.y;
        return off;
    }

    /// <summary>
    /// Moves target (a child of the panel) so the widgets under it lie within the clip area.
    /// Returns whether it had to move.
    /// </summary>
    public bool ConstrainTargetToBounds(Transform target, bool immediate)
    {
        if (target == null) return false;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(target);
        Vector3 s = target.localScale;
        Vector3 p = target.localPosition;
        // Into panel space (target assumed directly under the panel or under an unscaled chain).
        Vector3 min = Vector3.Scale(b.min, s) + p;
        Vector3 max = Vector3.Scale(b.max, s) + p;
        Transform t = target.parent;
        while (t != null && t != transform)
        {
            min = Vector3.Scale(min, t.localScale) + t.localPosition;
            max = Vector3.Scale(max, t.localScale) + t.localPosition;
            t = t.parent;
        }
        Vector3 off = CalculateConstrainOffset(min, max);
        if (off.sqrMagnitude < 1e-6f) return false;
        target.localPosition = p + off;
        return true;
    }

    /// <summary>Whether a point in the panel's local space is inside the clip area.</summary>
    public bool IsVisible(Vector3 localPos)
    {
        if (clipping == UIDrawCall.Clipping.None) return true;
        return Mathf.Abs(localPos.x - clipRange.x) <= clipRange.z * 0.5f && Mathf.Abs(localPos.y - clipRange.y) <= clipRange.w * 0.5f;
    }
}
