// Stand-in for NGUI's NGUIMath (NGUI not available): bounds of all widgets under a transform.
using UnityEngine;

public static class NGUIMath
{
    /// <summary>
    /// Bounds of every active widget under root (root included), in root's local space without
    /// root's own scale: each widget's corners (from its relativeSize and pivot) are carried up
    /// through the local position, rotation-free scale of each transform between it and root.
    /// With no widget, a zero-size Bounds at the origin.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform root)
    {
        bool any = false;
        Vector3 min = Vector3.zero, max = Vector3.zero;
        if (root != null)
        {
            UIWidget[] widgets = root.GetComponentsInChildren<UIWidget>();
            foreach (UIWidget w in widgets)
            {
                if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) continue;
                Vector3 a, b;
                w.GetLocalCorners(out a, out b);
                // Into root space: apply scale then position of each transform up to root.
                Transform t = w.transform;
                while (t != null && t != root)
                {
                    Vector3 s = t.localScale;
                    Vector3 p = t.localPosition;
                    Vector3 a2 = Vector3.Scale(a, s) + p;
                    Vector3 b2 = Vector3.Scale(b, s) + p;
                    a = Vector3.Min(a2, b2);
                    b = Vector3.Max(a2, b2);
                    t = t.parent;
                }
                if (t == null) continue;
                if (!any) { min = a; max = b; any = true; }
                else { min = Vector3.Min(min, a); max = Vector3.Max(max, b); }
            }
        }
        if (!any) return new Bounds(Vector3.zero, Vector3.zero);
        Bounds bounds = new Bounds(min, Vector3.zero);
        bounds.Encapsulate(max);
        return bounds;
    }
}
