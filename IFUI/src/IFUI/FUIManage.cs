using System;
using System.Collections.Generic;
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Base of every window: CreateUI builds WindowParent and its Center under the window's layer, calls
    /// OnCreateUI, plays the OnActiveTween and calls OnCreateDone; DestoryUI destroys it and, when the player
    /// closed it (mIsPlayerClose), reopens the back window.
    /// </summary>
    public abstract class FUIManage
    {
        protected GameObject WindowParent;
        protected GameObject Center;
        protected bool mIsPlayerClose = false;

        private FUIManage mBackUi;
        private object mBackArg;
        /// <summary>The open windows, for closing a layer's all at once.</summary>
        private static readonly List<FUIManage> mOpened = new List<FUIManage>();

        /// <summary>Layer under the UI root: Main, UI, Tips or Error.</summary>
        protected abstract string LayerName { get; }

        public bool IsActive
        {
            get { return WindowParent != null && WindowParent.activeInHierarchy; }
        }

        public bool isActive
        {
            get { return IsActive; }
        }

        /// <summary>Shows or hides an open window without destroying it.</summary>
        public bool RealActive
        {
            get { return IsActive; }
            set { if (WindowParent != null) WindowParent.SetActive(value); }
        }

        public GameObject GameObj
        {
            get { return WindowParent; }
        }

        /// <summary>The window's root transform, null while the window is not built.</summary>
        public Transform transform
        {
            get { return WindowParent != null ? WindowParent.transform : null; }
        }

        public Vector3 LocalPosition
        {
            get { return WindowParent != null ? WindowParent.transform.localPosition : Vector3.zero; }
            set { if (WindowParent != null) WindowParent.transform.localPosition = value; }
        }

        public Vector3 LocalScal
        {
            get { return WindowParent != null ? WindowParent.transform.localScale : Vector3.one; }
            set { if (WindowParent != null) WindowParent.transform.localScale = value; }
        }

        public void CreateUI()
        {
            CreateUI(null, null);
        }

        /// <summary>Opens the window; closing it by the player later reopens backUi with backArg.</summary>
        public void CreateUI(FUIManage backUi, object backArg)
        {
            if (WindowParent != null)
            {
                FUIManage keepBack = mBackUi;
                object keepArg = mBackArg;
                mIsPlayerClose = false;
                DestoryUI();
                if (backUi == null)
                {
                    backUi = keepBack;
                    backArg = keepArg;
                }
            }
            mBackUi = backUi;
            mBackArg = backArg;
            mIsPlayerClose = false;
            WindowParent = FUITool.AddEmptyObject(FUITool.GetLayer(LayerName), GetType().Name);
            Center = FUITool.AddEmptyObject(WindowParent, "Center");
            mOpened.Add(this);
            OnCreateUI();
            HookPressClose();
            uint tween = OnActiveTween();
            if (tween > 0 && WindowParent != null)
                FUITool.UIAnimation(WindowParent.transform, (int)tween);
            OnCreateDone();
        }

        /// <summary>A full-screen frame behind the window's content that takes clicks outside it.</summary>
        public void CreateUiFrame()
        {
            if (WindowParent == null) return;
            Vector3 screen = FUITool.GetScreenScal();
            FUIPanel frame = new FUIPanel(WindowParent, "frame", screen);
            frame.AddCollider();
            frame.transform.SetAsFirstSibling();
        }

        /// <summary>
        /// A press hooked on the window's root (a tips' OnPressDestory) is a press outside its panel:
        /// the root takes presses over the whole screen and the window closes after the hook.
        /// </summary>
        private void HookPressClose()
        {
            if (WindowParent == null) return;
            foreach (IFOnEvent ev in WindowParent.GetComponents<IFOnEvent>())
            {
                if (ev.EventType != FEventType.OnPress) continue;
                WindowParent.AddComponent<BoxCollider>().size = FUITool.GetScreenScal();
                ev.Handle += OnPressClose;
                return;
            }
        }

        private void OnPressClose(object obj, object arg, object isPress)
        {
            mIsPlayerClose = true;
            DestoryUI();
        }

        public void DestoryUI()
        {
            mOpened.Remove(this);
            if (WindowParent == null) return;
            BeforeDestoryUI();
            GameObject.DestroyImmediate(WindowParent);
            WindowParent = null;
            Center = null;
            OnDestoryUI();
            bool playerClose = mIsPlayerClose;
            FUIManage back = mBackUi;
            object arg = mBackArg;
            mIsPlayerClose = false;
            mBackUi = null;
            mBackArg = null;
            if (playerClose && back != null)
                back.DoJumpUi(arg);
        }

        /// <summary>Closes every open window of the layers named (a scene change, leaving the game).</summary>
        public static void DestoryAll(params string[] layers)
        {
            foreach (FUIManage ui in mOpened.ToArray())
                if (Array.IndexOf(layers, ui.LayerName) >= 0)
                    ui.DestoryUI();
        }

        /// <summary>Opens the window for a jump from another window; the default just opens it.</summary>
        public virtual void DoJumpUi(object arg)
        {
            CreateUI();
        }

        protected virtual void OnCreateUI() { }
        protected virtual void OnCreateDone() { }
        protected virtual void BeforeDestoryUI() { }
        protected virtual void OnDestoryUI() { }
        /// <summary>The FUITool.UIAnimation type played when the window opens (0: none).</summary>
        protected virtual uint OnActiveTween() { return 0; }
    }
}
