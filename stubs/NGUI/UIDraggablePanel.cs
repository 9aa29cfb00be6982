// Stand-in for NGUI's UIDraggablePanel (NGUI not available): lets the content of the UIPanel on
// the same GameObject be dragged. Dragging moves the panel's transform and shifts its clipRange the
// other way, so the visible window stays put while the content scrolls under it.
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public delegate void OnDragFinished();

    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    /// <summary>Which axes dragging moves along (1 = free, 0 = locked).</summary>
    public Vector3 scale = new Vector3(1f, 0f, 0f);
    public bool restrictWithinPanel = true;
    public OnDragFinished onDragFinished;

    UIPanel mPanel;
    bool mPressed;

    public UIPanel panel
    {
        get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; }
    }

    /// <summary>Bounds of the content in the panel's local space.</summary>
    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform); } }

    public bool isPressed { get { return mPressed; } }

    /// <summary>Scrolls the content by delta (panel-local units).</summary>
    public void MoveRelative(Vector3 delta)
    {
        transform.localPosition += delta;
        if (panel != null)
        {
            Vector4 cr = panel.clipRange;
            cr.x -= delta.x;
            cr.y -= delta.y;
            panel.clipRange = cr;
        }
    }

    /// <summary>Scrolls the content by a drag delta along the allowed axes.</summary>
    public void Drag(Vector2 delta)
    {
        MoveRelative(Vector3.Scale(new Vector3(delta.x, delta.y, 0f), scale));
    }

    /// <summary>Press starts a drag; release springs back inside the bounds and reports the end.</summary>
    public void Press(bool pressed)
    {
        mPressed = pressed;
        if (!pressed)
        {
            if (restrictWithinPanel && dragEffect == DragEffect.MomentumAndSpring) RestrictWithinBounds(false);
            if (onDragFinished != null) onDragFinished();
        }
    }

    /// <summary>Moves the content back so it fills the clip area as far as it can; true if it moved.</summary>
    public bool RestrictWithinBounds(bool instant)
    {
        if (panel == null) return false;
        Bounds b = bounds;
        Vector3 off = panel.CalculateConstrainOffset(b.min, b.max);
        if (scale.x == 0f) off.x = 0f;
        if (scale.y == 0f) off.y = 0f;
        if (off.sqrMagnitude < 1e-6f) return false;
        MoveRelative(off);
        return true;
    }

    /// <summary>No scroll bars are drawn; recalculating only re-reads the content bounds.</summary>
    public void UpdateScrollbars(bool recalculateBounds)
    {
        if (recalculateBounds) { Bounds b = bounds; }
    }

    /// <summary>Whether the content is larger than the clip area along an allowed axis.</summary>
    public bool shouldMove
    {
        get
        {
            if (panel == null) return false;
            Vector3 size = bounds.size;
            return (scale.x != 0f && size.x > panel.clipRange.z) || (scale.y != 0f && size.y > panel.clipRange.w);
        }
    }
}
