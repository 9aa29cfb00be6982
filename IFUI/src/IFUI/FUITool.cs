using System.Collections.Generic;
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Kit helpers: the UI root ("UI Root" with its "Camera" and "PanelBase" holding the layers Main, UI,
    /// Tips, Error, drawn in that order), empty objects, colliders, events, fonts, sizes, stock animations.
    /// </summary>
    public class FUITool
    {
        public const float ScreenHeight = 720f;

        private static GameObject mRoot;
        private static GameObject mPanelBase;
        private static GameObject mCacheBase;
        private static UICamera mUICamera;
        private static Dictionary<string, GameObject> mLayers = new Dictionary<string, GameObject>();
        private static Dictionary<string, UIFont> mFonts = new Dictionary<string, UIFont>();

        /// <summary>"UI Root", created on first use.</summary>
        public static GameObject UIRoot
        {
            get
            {
                if (mRoot == null)
                {
                    mLayers.Clear();
                    mRoot = new GameObject("UI Root");
                    GameObject cam = AddEmptyObject(mRoot, "Camera");
                    cam.AddComponent<Camera>();
                    mUICamera = cam.AddComponent<UICamera>();
                    mPanelBase = AddEmptyObject(mRoot, "PanelBase");
                    mPanelBase.AddComponent<UIPanel>();
                    mCacheBase = AddEmptyObject(mRoot, "CacheBase");
                }
                return mRoot;
            }
        }

        /// <summary>The panel every window layer sits under.</summary>
        public static GameObject PanelBase
        {
            get { GameObject r = UIRoot; return mPanelBase; }
        }

        /// <summary>A root outside the window layers, for scene-bound pieces such as the door guide arrows.</summary>
        public static GameObject CacheBase
        {
            get { GameObject r = UIRoot; return mCacheBase; }
        }

        public static UICamera UICamera
        {
            get { GameObject r = UIRoot; return mUICamera; }
        }

        public static Camera Camera
        {
            get { return UICamera.camera; }
        }

        /// <summary>The layer object a kind of window is created under (Main, UI, Tips, Error).</summary>
        public static GameObject GetLayer(string layer)
        {
            GameObject go;
            if (!mLayers.TryGetValue(layer, out go) || go == null)
            {
                string[] order = { "Main", "UI", "Tips", "Error" };
                foreach (string name in order)
                {
                    if (!mLayers.ContainsKey(name) || mLayers[name] == null)
                    {
                        GameObject l = AddEmptyObject(PanelBase, name);
                        l.transform.localPosition = new Vector3(0, 0, -100f * System.Array.IndexOf(order, name));
                        mLayers[name] = l;
                    }
                }
                if (!mLayers.TryGetValue(layer, out go))
                {
                    go = AddEmptyObject(PanelBase, layer);
                    mLayers[layer] = go;
                }
            }
            return go;
        }

        /// <summary>A new empty child of parent at zero position, no rotation, unit scale.</summary>
        public static GameObject AddEmptyObject(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            if (parent != null)
            {
                Transform t = go.transform;
                t.parent = parent.transform;
                t.localPosition = Vector3.zero;
                t.localRotation = Quaternion.identity;
                t.localScale = Vector3.one;
                go.layer = parent.layer;
            }
            return go;
        }

        /// <summary>
        /// A BoxCollider on go (the existing one if there is one) covering the widgets under go.
        /// </summary>
        public static BoxCollider AddCollider(GameObject go)
        {
            if (go == null) return null;
            BoxCollider box = go.GetComponent<BoxCollider>();
            if (box == null) box = go.AddComponent<BoxCollider>();
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform);
            box.center = b.center;
            box.size = new Vector3(b.size.x, b.size.y, 0f);
            return box;
        }

        /// <summary>
        /// Adds a listener for type on go that calls handler(receiveObj ?? go, arg, event value).
        /// OnUpdate gives an IFOnUpdate (once a second unless its Times is set).
        /// </summary>
        public static IFOnEvent AddEvent(GameObject go, FEventType type, FEventHandle handler, object arg = null, object receiveObj = null)
        {
            if (go == null) return null;
            IFOnEvent ev = type == FEventType.OnUpdate ? go.AddComponent<IFOnUpdate>() : go.AddComponent<IFOnEvent>();
            ev.EventType = type;
            ev.Handle = handler;
            ev.Arguments = arg;
            ev.ReceiveObj = receiveObj != null ? receiveObj : go;
            return ev;
        }

        /// <summary>The screen in UI units (height 720), z 1.</summary>
        public static Vector3 GetScreenScal()
        {
            float w = Screen.width, h = Screen.height;
            float width = (w > 0 && h > 0) ? ScreenHeight * w / h : 1280f;
            return new Vector3(width, ScreenHeight, 1f);
        }

        /// <summary>Position of a screen side relative to the screen centre.</summary>
        public static Vector3 GetAnchorPos(UIAnchor.Side side, Vector3 screenScal)
        {
            return UIAnchor.SidePosition(side, new Vector2(screenScal.x, screenScal.y));
        }

        /// <summary>The shared font of a style and character/line spacing (pixels).</summary>
        public static UIFont GetFont(FontStyle style, FVector2 spacing = null)
        {
            int hs = spacing != null ? (int)spacing.X : 0;
            int vs = spacing != null ? (int)spacing.Y : 0;
            string key = style + "_" + hs + "_" + vs;
            UIFont f;
            if (!mFonts.TryGetValue(key, out f))
            {
                f = new UIFont(key, style, hs, vs);
                mFonts[key] = f;
            }
            return f;
        }

        /// <summary>Size of the widgets under go in go's parent's units (go's scale applied), z 1.</summary>
        public static Vector3 GetObjScal(GameObject go)
        {
            if (go == null) return Vector3.zero;
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform);
            Vector3 s = go.transform.localScale;
            return new Vector3(b.size.x * s.x, b.size.y * s.y, 1f);
        }

        /// <summary>A new child of parent carrying a UIPanel.</summary>
        public static UIPanel GetAPanel(GameObject parent, string name)
        {
            GameObject go = AddEmptyObject(parent, name);
            return go.AddComponent<UIPanel>();
        }

        /// <summary>
        /// Stock animations on t: 7 a press bounce (scale 0.9 to 1 in 0.15 s); 8 a float (up 80
        /// units in 1 s); 12 a window opening (scale 0.8 to 1 in 0.2 s); any other a pop-in
        /// (scale 0 to 1 in 0.2 s). onFinished(tween, arg) is called when it ends.
        /// </summary>
        public static UITweener UIAnimation(Transform t, int type = 0, UITweener.OnFinished onFinished = null, object arg = null)
        {
            if (t == null) return null;
            GameObject go = t.gameObject;
            UITweener tw;
            Vector3 scale = t.localScale;
            switch (type)
            {
                case 7:
                    {
                        TweenScale ts = UITweener.Begin<TweenScale>(go, 0.15f);
                        ts.from = scale * 0.9f;
                        ts.to = scale;
                        tw = ts;
                        break;
                    }
                case 8:
                    {
                        TweenPosition tp = UITweener.Begin<TweenPosition>(go, 1f);
                        tp.from = t.localPosition;
                        tp.to = t.localPosition + new Vector3(0, 80f, 0);
                        tp.method = UITweener.Method.EaseOut;
                        tw = tp;
                        break;
                    }
                case 12:
                    {
                        TweenScale ts = UITweener.Begin<TweenScale>(go, 0.2f);
                        ts.from = scale * 0.8f;
                        ts.to = scale;
                        ts.method = UITweener.Method.EaseOut;
                        tw = ts;
                        break;
                    }
                default:
                    {
                        TweenScale ts = UITweener.Begin<TweenScale>(go, 0.2f);
                        ts.from = Vector3.zero;
                        ts.to = scale;
                        ts.method = UITweener.Method.EaseOut;
                        tw = ts;
                        break;
                    }
            }
            tw.onFinished = onFinished;
            tw.onFinishedArg = arg;
            tw.Sample(0f, false);
            return tw;
        }
    }
}
