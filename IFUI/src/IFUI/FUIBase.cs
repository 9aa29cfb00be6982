using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Base of every kit element: one root GameObject with its widgets. LocalPosition's setter adds to the
    /// position, SetVector2Pos sets x and y; LocalScal is the size; Pivot places the content at the origin;
    /// GetAnchor(p) gives a child object at point p of the content.
    /// </summary>
    public class FUIBase
    {
        protected GameObject gameObj;
        protected Vector3 localScal = Vector3.one;
        protected UIWidget.Pivot pivot = UIWidget.Pivot.Center;

        protected GameObject Bottom;
        protected GameObject BottomLeft;
        protected GameObject BottomRight;
        protected GameObject Center;
        protected GameObject Left;
        protected GameObject Right;
        protected GameObject Top;
        protected GameObject TopLeft;
        protected GameObject TopRight;

        public FUIBase()
        {
        }

        public GameObject GameObj
        {
            get { return gameObj; }
        }

        public Transform transform
        {
            get { return gameObj != null ? gameObj.transform : null; }
        }

        public string Name
        {
            get { return gameObj != null ? gameObj.name : null; }
            set { if (gameObj != null) gameObj.name = value; }
        }

        /// <summary>Getter: the local position. Setter: moves by the value.</summary>
        public virtual Vector3 LocalPosition
        {
            get { return gameObj != null ? gameObj.transform.localPosition : Vector3.zero; }
            set { if (gameObj != null) gameObj.transform.localPosition += value; }
        }

        public void SetVector2Pos(float x, float y)
        {
            if (gameObj == null) return;
            Vector3 p = gameObj.transform.localPosition;
            gameObj.transform.localPosition = new Vector3(x, y, p.z);
        }

        /// <summary>Size in the parent's units. The base element is sized by its root's scale.</summary>
        public virtual Vector3 LocalScal
        {
            get
            {
                if (gameObj == null) return localScal;
                return gameObj.transform.localScale;
            }
            set
            {
                localScal = value;
                if (gameObj != null) gameObj.transform.localScale = value;
            }
        }

        public virtual UIWidget.Pivot Pivot
        {
            get { return pivot; }
            set
            {
                UIWidget.Pivot old = pivot;
                pivot = value;
                if (gameObj != null) OnPivotChanged(old, value);
            }
        }

        /// <summary>
        /// Moves the content (every child of the root, and the root's collider) from the old
        /// pivot's placement to the new one's.
        /// </summary>
        protected virtual void OnPivotChanged(UIWidget.Pivot oldPivot, UIWidget.Pivot newPivot)
        {
            Vector3 size = ContentSize;
            Vector3 delta = PivotOffset(newPivot, size) - PivotOffset(oldPivot, size);
            if (delta == Vector3.zero) return;
            Transform t = gameObj.transform;
            for (int i = 0; i < t.childCount; i++)
                t.GetChild(i).localPosition += delta;
            BoxCollider box = gameObj.GetComponent<BoxCollider>();
            if (box != null) box.center += delta;
        }

        /// <summary>Size of the content laid out under the root (root's own scale not applied).</summary>
        protected virtual Vector3 ContentSize
        {
            get
            {
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(gameObj.transform);
                return new Vector3(b.size.x, b.size.y, 0f);
            }
        }

        /// <summary>
        /// Offset that puts point p of a centred box of the given size at the origin: TopLeft gives
        /// (w/2, -h/2), Center (0, 0), BottomRight (-w/2, h/2).
        /// </summary>
        public static Vector3 PivotOffset(UIWidget.Pivot p, Vector3 size)
        {
            Vector2 o = UIWidget.GetPivotOffset(p);
            return new Vector3((o.x + 0.5f) * size.x, (o.y - 0.5f) * size.y, 0f);
        }

        public GameObject Parent
        {
            get { return (gameObj != null && gameObj.transform.parent != null) ? gameObj.transform.parent.gameObject : null; }
            set
            {
                if (gameObj == null) return;
                Transform t = gameObj.transform;
                Vector3 p = t.localPosition;
                Vector3 s = t.localScale;
                Quaternion r = t.localRotation;
                t.parent = value != null ? value.transform : null;
                t.localPosition = p;
                t.localScale = s;
                t.localRotation = r;
                if (value != null) gameObj.layer = value.layer;
            }
        }

        /// <summary>
        /// A child object at point p of the content, created on first use and moved to the point
        /// on every call (so call it again after resizing).
        /// </summary>
        public virtual GameObject GetAnchor(UIWidget.Pivot p)
        {
            if (gameObj == null) return null;
            Vector3 size = ContentSize;
            Vector3 pos = PivotOffset(pivot, size) - PivotOffset(p, size);
            GameObject go = GetAnchorObject(p);
            go.transform.localPosition = pos;
            return go;
        }

        protected GameObject GetAnchorObject(UIWidget.Pivot p)
        {
            GameObject go = null;
            switch (p)
            {
                case UIWidget.Pivot.Bottom: go = Bottom; break;
                case UIWidget.Pivot.BottomLeft: go = BottomLeft; break;
                case UIWidget.Pivot.BottomRight: go = BottomRight; break;
                case UIWidget.Pivot.Center: go = Center; break;
                case UIWidget.Pivot.Left: go = Left; break;
                case UIWidget.Pivot.Right: go = Right; break;
                case UIWidget.Pivot.Top: go = Top; break;
                case UIWidget.Pivot.TopLeft: go = TopLeft; break;
                case UIWidget.Pivot.TopRight: go = TopRight; break;
            }
            if (go != null) return go;
            go = FUITool.AddEmptyObject(gameObj, p.ToString());
            switch (p)
            {
                case UIWidget.Pivot.Bottom: Bottom = go; break;
                case UIWidget.Pivot.BottomLeft: BottomLeft = go; break;
                case UIWidget.Pivot.BottomRight: BottomRight = go; break;
                case UIWidget.Pivot.Center: Center = go; break;
                case UIWidget.Pivot.Left: Left = go; break;
                case UIWidget.Pivot.Right: Right = go; break;
                case UIWidget.Pivot.Top: Top = go; break;
                case UIWidget.Pivot.TopLeft: TopLeft = go; break;
                case UIWidget.Pivot.TopRight: TopRight = go; break;
            }
            return go;
        }

        /// <summary>Moves every anchor already created to its point (after a size change).</summary>
        protected void UpdateAnchors()
        {
            GameObject[] all = { Bottom, BottomLeft, BottomRight, Center, Left, Right, Top, TopLeft, TopRight };
            UIWidget.Pivot[] ps = { UIWidget.Pivot.Bottom, UIWidget.Pivot.BottomLeft, UIWidget.Pivot.BottomRight, UIWidget.Pivot.Center,
                UIWidget.Pivot.Left, UIWidget.Pivot.Right, UIWidget.Pivot.Top, UIWidget.Pivot.TopLeft, UIWidget.Pivot.TopRight };
            for (int i = 0; i < all.Length; i++)
                if (all[i] != null) GetAnchor(ps[i]);
        }

        /// <summary>Whether the root is active itself.</summary>
        public bool Active
        {
            get { return gameObj != null && gameObj.activeSelf; }
            set { if (gameObj != null) gameObj.SetActive(value); }
        }

        /// <summary>Whether the element is shown: active here and in every parent.</summary>
        public bool RealActive
        {
            get { return gameObj != null && gameObj.activeInHierarchy; }
        }

        /// <summary>Whether the element takes input (its collider is on).</summary>
        public virtual bool Enable
        {
            get { BoxCollider box = BoxCollider; return box == null || box.enabled; }
            set { BoxCollider box = BoxCollider; if (box != null) box.enabled = value; }
        }

        public BoxCollider BoxCollider
        {
            get { return gameObj != null ? gameObj.GetComponent<BoxCollider>() : null; }
        }

        /// <summary>A collider on the root covering the content (the existing one is refitted).</summary>
        public BoxCollider AddCollider()
        {
            return FUITool.AddCollider(gameObj);
        }

        /// <summary>
        /// Calls handler(this, arg, event value) on the event. Click, press and drag events also
        /// give the element a collider if it has none.
        /// </summary>
        public IFOnEvent AddEvent(FEventType type, FEventHandle handler, object arg = null)
        {
            if (gameObj == null) return null;
            if (type != FEventType.OnUpdate && gameObj.GetComponent<BoxCollider>() == null)
                AddCollider();
            return FUITool.AddEvent(gameObj, type, handler, arg, this);
        }

        /// <summary>Alpha of the widgets on and under the root (the first one's when read).</summary>
        public virtual float Alpha
        {
            get
            {
                if (gameObj == null) return 0f;
                UIWidget w = gameObj.GetComponentInChildren<UIWidget>();
                return w != null ? w.alpha : 1f;
            }
            set
            {
                if (gameObj == null) return;
                foreach (UIWidget w in gameObj.GetComponentsInChildren<UIWidget>(true)) w.alpha = value;
            }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObj != null ? gameObj.GetComponent<T>() : null;
        }

        /// <summary>
        /// Moves the root to pos over duration seconds, after delay, with the style; calls
        /// onFinished(tween, arg) at the end.
        /// </summary>
        public TweenPosition TweenPosition(Vector3 pos, float duration, float delay = 0f, UITweener.OnFinished onFinished = null,
            object arg = null, UITweener.Style style = UITweener.Style.Once)
        {
            if (gameObj == null) return null;
            global::TweenPosition tw = global::TweenPosition.Begin(gameObj, duration, pos);
            Setup(tw, duration, delay, onFinished, arg, style);
            return tw;
        }

        /// <summary>Scales the root (for a sprite: its size) to scale, as TweenPosition.</summary>
        public TweenScale TweenScale(Vector3 scale, float duration, float delay = 0f, UITweener.OnFinished onFinished = null,
            object arg = null, UITweener.Style style = UITweener.Style.Once)
        {
            if (gameObj == null) return null;
            if (scale.z == 0f) scale.z = gameObj.transform.localScale.z;
            global::TweenScale tw = global::TweenScale.Begin(gameObj, duration, scale);
            Setup(tw, duration, delay, onFinished, arg, style);
            return tw;
        }

        private static void Setup(UITweener tw, float duration, float delay, UITweener.OnFinished onFinished, object arg, UITweener.Style style)
        {
            tw.style = style;
            tw.onFinished = onFinished;
            tw.onFinishedArg = arg;
            if (duration > 0f || delay > 0f)
            {
                tw.delay = delay;
                tw.Play(true);
            }
        }
    }
}
