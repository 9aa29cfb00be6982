/*
 * Shows rows inside a soft-clipped UIPanel window and scrolls them along one axis with a
 * UIDraggablePanel. The group and every registered row get press and drag listeners that pass
 * input on to that draggable panel. mLastDrag is cleared on a press, set on each accepted drag,
 * and read when the drag finishes. The finish then calls OnDragDirection, OnSpringEnd and
 * OnToCacheScrollArg in that order. The position and clip range from GetScrollGroupArg can be
 * handed back to SetScrollGroupArg to restore a scroll state.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A clipped, draggable list: callers put rows under GameObj and register them with AddObject, which
    /// forwards their press and drag; a release springs the content back, then reports OnDragDirection,
    /// OnSpringEnd and OnToCacheScrollArg.
    /// </summary>
    public class FUIScrollGroup : FUIBase
    {
        public enum STYLE
        {
            HORIZONTAL,
            VERTICLE,
        }

        public delegate void OnDragFinishedDirection(Vector3 direction, float power);
        public delegate void OnSpringFinished();
        public delegate void OnCacheScrollArg(CacheScrollGroupArg arg);

        public OnDragFinishedDirection OnDragDirection;
        public OnSpringFinished OnSpringEnd;
        public OnCacheScrollArg OnToCacheScrollArg;
        public STYLE Style;

        private UIPanel mPanel;
        private UIDraggablePanel mDrag;
        private Vector2 mPadding;
        private Vector3 mBasePos;
        private Vector3 mLastDrag;
        private List<GameObject> mObjects = new List<GameObject>();

        /// <summary>
        /// The padding also sets the clip edge softness. The group object itself listens, so
        /// dragging over empty space scrolls too.
        /// </summary>
        public FUIScrollGroup(GameObject parent, Vector2 pos, Vector4 clipRange, Vector2 padding, STYLE style = STYLE.VERTICLE, bool disableDragIfFits = false)
        {
            Style = style;
            mPadding = padding;
            gameObj = FUITool.AddEmptyObject(parent, "scroll group");
            mBasePos = new Vector3(pos.x, pos.y, 0f);
            gameObj.transform.localPosition = mBasePos;
            mPanel = gameObj.AddComponent<UIPanel>();
            mPanel.clipping = UIDrawCall.Clipping.SoftClip;
            mPanel.clipRange = clipRange;
            mPanel.clipSoftness = new Vector2(padding.x, padding.y);
            mDrag = gameObj.AddComponent<UIDraggablePanel>();
            // This mask limits scrolling to one axis: x for HORIZONTAL and y for VERTICLE.
            mDrag.scale = style == STYLE.HORIZONTAL ? new Vector3(1f, 0f, 0f) : new Vector3(0f, 1f, 0f);
            mDrag.dragEffect = UIDraggablePanel.DragEffect.MomentumAndSpring;
            mDrag.onDragFinished = DragFinished;
            mDisableDragIfFits = disableDragIfFits;
            Listen(gameObj);
        }

        private bool mDisableDragIfFits;

        public UIDraggablePanel DraggablePanel
        {
            get { return mDrag; }
        }

        public UIPanel Panel
        {
            get { return mPanel; }
        }

        /// <summary>Number of registered rows.</summary>
        public int Count
        {
            get
            {
                // Rows destroyed elsewhere compare equal to null in Unity, so they are dropped
                // before counting.
                mObjects.RemoveAll(o => o == null);
                return mObjects.Count;
            }
        }

        /// <summary>Registers a row created under GameObj (it is moved under it if it is not).</summary>
        public void AddObject(GameObject go)
        {
            if (go == null) return;
            // A row anywhere below the group keeps its parent. Any other row is reparented with
            // its local position kept, so (0, -40) stays (0, -40) inside the group.
            if (go.transform.parent != gameObj.transform && !go.transform.IsChildOf(gameObj.transform))
            {
                Vector3 p = go.transform.localPosition;
                go.transform.parent = gameObj.transform;
                go.transform.localPosition = p;
            }
            // Adding the same row again lists it twice and attaches another pair of listeners.
            mObjects.Add(go);
            Listen(go);
        }

        public void AddObject(FUIBase obj)
        {
            if (obj != null) AddObject(obj.GameObj);
        }

        private void Listen(GameObject go)
        {
            FUITool.AddEvent(go, FEventType.OnPress, OnRowPress, null, this);
            FUITool.AddEvent(go, FEventType.OnDrag, OnRowDrag, null, this);
        }

        private void OnRowPress(object receiveObj, object arg, object isPress)
        {
            // A value that is not a bool counts as a release.
            bool pressed = isPress is bool && (bool)isPress;
            // This is cleared so that a press and release with no drag reports a zero direction
            // and zero power.
            if (pressed) mLastDrag = Vector3.zero;
            mDrag.Press(pressed);
        }

        private void OnRowDrag(object receiveObj, object arg, object delta)
        {
            if (!(delta is Vector2)) return;
            // With disableDragIfFits set, drags are ignored while the content fits the view, and
            // mLastDrag keeps its last value.
            if (mDisableDragIfFits && !mDrag.shouldMove) return;
            Vector2 d = (Vector2)delta;
            // Only the latest delta is kept, masked to the axis. On a vertical group, (3, -5)
            // becomes (0, -5, 0), and the finish reports direction (0, -1, 0) with power 5.
            mLastDrag = Vector3.Scale(new Vector3(d.x, d.y, 0f), mDrag.scale);
            mDrag.Drag(d);
        }

        private void DragFinished()
        {
            if (OnDragDirection != null)
                OnDragDirection(mLastDrag.normalized, mLastDrag.magnitude);
            if (OnSpringEnd != null)
                OnSpringEnd();
            if (OnToCacheScrollArg != null)
                OnToCacheScrollArg(GetScrollGroupArg());
        }

        /// <summary>Moves the highlight sprite onto the registered row named itemName.</summary>
        public void Bind(FUISprite sprite, string itemName)
        {
            if (sprite == null) return;
            // The first registered row with that name wins. If no row matches, the sprite stays
            // where it is.
            foreach (GameObject go in mObjects)
            {
                if (go != null && go.name == itemName)
                {
                    sprite.Parent = go;
                    sprite.transform.localPosition = Vector3.zero;
                    return;
                }
            }
        }

        /// <summary>Destroys the registered rows (other children, such as a highlight, stay) and scrolls back to the start.</summary>
        public void Clear()
        {
            foreach (GameObject go in mObjects)
                if (go != null) GameObject.DestroyImmediate(go);
            mObjects.Clear();
            Vector3 p = gameObj.transform.localPosition;
            // The target is the construction position plus the current pivot's offset, the same
            // shift OnPivotChanged applies. MoveRelative moves by the difference.
            mDrag.MoveRelative(mBasePos + PivotOffset(pivot, ContentSize) - p);
        }

        /// <summary>Scrolls so the end of the content (bottom, or right) is at the end of the view.</summary>
        public void MoveToButtom()
        {
            Bounds b = mDrag.bounds;
            Vector4 cr = mPanel.clipRange;
            Vector3 off = Vector3.zero;
            if (Style == STYLE.VERTICLE)
            {
                // The view's bottom is the clip centre y minus half its height. With cr.y 0, cr.w
                // 400 and b.min.y -650, off.y is 450, which lifts the content bottom to -200.
                // Content that fits is not moved.
                if (b.size.y > cr.w) off.y = (cr.y - cr.w * 0.5f) - b.min.y;
            }
            else if (b.size.x > cr.z)
                off.x = (cr.x + cr.z * 0.5f) - b.max.x;
            mDrag.MoveRelative(off);
        }

        public CacheScrollGroupArg GetScrollGroupArg()
        {
            CacheScrollGroupArg arg = new CacheScrollGroupArg();
            // Scrolling changes both the transform position and the clip range, so both are saved
            // together.
            arg.PanelPosition = gameObj.transform.localPosition;
            arg.ClipRange = mPanel.clipRange;
            return arg;
        }

        public void SetScrollGroupArg(CacheScrollGroupArg arg)
        {
            if (arg == null) return;
            gameObj.transform.localPosition = arg.PanelPosition;
            mPanel.clipRange = arg.ClipRange;
        }

        protected override Vector3 ContentSize
        {
            // The view's size is the clip range's width and height.
            get { Vector4 cr = mPanel.clipRange; return new Vector3(cr.z, cr.w, 0f); }
        }

        /// <summary>Places the view so its pivot point is at the group's position.</summary>
        protected override void OnPivotChanged(UIWidget.Pivot oldPivot, UIWidget.Pivot newPivot)
        {
            Vector3 size = ContentSize;
            // Only the difference between the two pivots' offsets is added, so repeated pivot
            // changes do not add up.
            gameObj.transform.localPosition += PivotOffset(newPivot, size) - PivotOffset(oldPivot, size);
        }
    }
}
