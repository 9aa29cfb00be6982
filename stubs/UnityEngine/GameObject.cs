// Stand-in for UnityEngine's GameObject (engine not available): a named node holding a Transform and
// components; active flags with OnEnable/OnDisable propagation through the hierarchy, component look-ups,
// SendMessage by reflection, Find among live objects, and the tree copy used by Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        readonly Transform trans;
        bool selfActive = true;
        bool inScene = true;

        /// <summary>
        /// Any int is accepted here, while Unity takes only layers 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted as a tag here, and CompareTag simply compares strings. Unity
        /// throws when setting a tag that is not defined in its tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool isStatic { get; set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, null) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            trans = new Transform();
            trans.owner = this;
            this.components.Add(trans);
            EngineLoop.Register(this);
            if (components != null) foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return selfActive; } }
        public bool activeInHierarchy { get { return ActiveChain && trans.root.gameObject.inScene; } }
        // Own flag and every parent's flag on (true for an active object of a prefab outside the scene too).
        internal bool ActiveChain
        {
            get
            {
                if (destroyed) return false;
                for (Transform t = trans; t != null; t = t.parent) if (!t.gameObject.selfActive) return false;
                return true;
            }
        }

        // A prefab asset: lives outside the scene (not found, not updated) until instantiated.
        internal static GameObject CreatePrefab(string name)
        {
            var go = new GameObject(name);
            go.inScene = false;
            EngineLoop.Unregister(go);
            return go;
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public bool CompareTag(string t) { return tag == t; }

        public void SetActive(bool value)
        {
            if (selfActive == value || destroyed) return;
            ChangeActivity(trans, () => selfActive = value);
        }

        // Runs a change that may switch objects of the subtree on or off, then tells their scripts.
        internal static void ChangeActivity(Transform root, Action change)
        {
            var before = new List<(GameObject, bool)>();
            Collect(root, before);
            change();
            foreach ((GameObject go, bool was) in before)
            {
                if (go.destroyed) continue;
                bool now = go.activeInHierarchy;
                if (was == now) continue;
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && !mb.destroyed && mb.owner == go)
                    {
                        if (now) mb.Activate(); else mb.Deactivate();
                    }
            }
        }

        static void Collect(Transform t, List<(GameObject, bool)> into)
        {
            into.Add((t.gameObject, t.gameObject.activeInHierarchy));
            foreach (Transform c in t.ChildList) Collect(c, into);
        }

        // --- components ---
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("Cannot add component of type " + componentType);
            if (componentType == typeof(Transform)) return trans;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type need in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (need != null && GetComponent(need) == null) AddComponent(need);
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.owner = this;
            components.Add(c);
            if (c is MonoBehaviour mb)
            {
                EngineLoop.RegisterBehaviour(mb);
                if (activeInHierarchy) mb.Activate();
            }
            return c;
        }

        internal void RemoveComponent(Component c) { components.Remove(c); }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (c is T t && !c.destroyed) return t;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                for (Type t = c.GetType(); t != null; t = t.BaseType)
                    if (t.Name == type && !c.destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in components) if (c is T t && !c.destroyed) list.Add(t);
            return list.ToArray();
        }
        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) list.Add(c);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }
        public Component GetComponentInChildren(Type type)
        {
            Component[] all = GetComponentsInChildren(type, false);
            return all.Length > 0 ? all[0] : null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Gather(trans, includeInactive, c => { if (c is T t) list.Add(t); });
            return list.ToArray();
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Gather(trans, includeInactive, c => { if (type.IsInstanceOfType(c)) list.Add(c); });
            return list.ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = trans; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = trans; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        static void Gather(Transform t, bool includeInactive, Action<Component> take)
        {
            GameObject go = t.gameObject;
            if (!includeInactive && !go.ActiveChain) return;
            foreach (Component c in go.components) if (!c.destroyed) take(c);
            foreach (Transform child in t.ChildList.ToArray()) Gather(child, includeInactive, take);
        }

        internal List<Component> ComponentList { get { return components; } }

        // --- messages ---
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = Deliver(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            for (Transform t = trans; t != null; t = t.parent) received |= t.gameObject.Deliver(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object value) { BroadcastMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            var gos = new List<GameObject>();
            Gather(trans, false, c => { if (c is Transform) gos.Add(c.gameObject); });
            foreach (GameObject go in gos) received |= go.Deliver(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        bool Deliver(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                MethodInfo m = MonoBehaviour.FindMessage(mb.GetType(), methodName, value);
                if (m == null) continue;
                received = true;
                object r = mb.Invoke(m, m.GetParameters().Length == 0 ? null : new object[] { value });
                if (r is IEnumerator e && activeInHierarchy) mb.StartCoroutine(e);
            }
            return received;
        }

        // --- finding ---
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rootOnly = name.StartsWith("/");
            string path = rootOnly ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (GameObject go in EngineLoop.LiveObjects())
            {
                if (go.name != first || !go.activeInHierarchy) continue;
                if (rootOnly && go.trans.parent != null) continue;
                if (rest == null) return go;
                Transform t = go.trans.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.LiveObjects()) if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }
        /// <summary>
        /// A tag that is not defined gives an empty array here, while Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var list = new List<GameObject>();
            foreach (GameObject go in EngineLoop.LiveObjects()) if (go.tag == tag && go.activeInHierarchy) list.Add(go);
            return list.ToArray();
        }

        // --- destruction ---
        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in trans.ChildList.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in components.ToArray())
                if (!(c is Transform)) c.DestroyNow();
            trans.DetachFromParent();
            trans.destroyed = true;
            destroyed = true;
            EngineLoop.Unregister(this);
        }

        // --- copying (Instantiate) ---
        // Copies the tree under src: objects, transforms and components; references inside the tree are
        // pointed at the copies. Scripts of the copy wake up once the whole tree exists.
        internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            if (map == null) map = new Dictionary<Object, Object>();
            var made = new List<(Component, Component)>();
            GameObject copy = CopyNode(src, null, map, made);
            foreach ((Component from, Component to) in made) ComponentCopier.CopyFields(from, to, map);
            var wake = new List<(GameObject, bool)>();
            Collect(copy.trans, wake);
            foreach ((GameObject go, bool live) in wake)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb)
                    {
                        EngineLoop.RegisterBehaviour(mb);
                        if (live && go.activeInHierarchy && !mb.destroyed) mb.Activate();
                    }
            return copy;
        }

        static GameObject CopyNode(GameObject src, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> made)
        {
            var go = new GameObject(src.name);
            go.selfActive = src.selfActive;
            go.layer = src.layer;
            go.tag = src.tag;
            map[src] = go;
            map[src.trans] = go.trans;
            go.trans.CopyLocalFrom(src.trans);
            if (parent != null) go.trans.AttachRaw(parent);
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component cc = ComponentCopier.NewCopy(c);
                cc.owner = go;
                go.components.Add(cc);
                map[c] = cc;
                made.Add((c, cc));
            }
            foreach (Transform child in src.trans.ChildList) CopyNode(child.gameObject, go.trans, map, made);
            return go;
        }
    }
}
