// Stand-in for UnityEngine's Object (engine not available): base of every engine object; name,
// destruction (deferred to the end of the frame or immediate), "destroyed == null" comparison, Instantiate.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objName = "";
        internal bool destroyed;

        public virtual string name { get { return objName; } set { objName = value ?? ""; } }

        /// <summary>
        /// The stub uses the runtime's identity hash code, which need not be unique, unlike Unity,
        /// where each live object has its own instance ID.
        /// </summary>
        public int GetInstanceID() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (obj is null || obj.destroyed) return;
            EngineLoop.QueueDestroy(obj, Time.time + t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// The stub ignores allowDestroyingAssets and destroys any object, while Unity refuses to
        /// destroy assets unless this flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (obj is null || obj.destroyed) return;
            obj.DestroyNow();
        }
        /// <summary>
        /// This does nothing in the stub, while Unity keeps the target alive through scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        // Destroys this object now: GameObjects take their children and components with them.
        internal virtual void DestroyNow() { destroyed = true; }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
        // Copy made by Instantiate for objects that are not GameObjects or components.
        internal virtual Object CloneAsset() { return ShallowCopy(); }

        public static Object Instantiate(Object original) { return CloneOf(original); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = CloneOf(original);
            Transform t = TransformOf(copy);
            if (t != null) { t.position = position; t.rotation = rotation; }
            return copy;
        }
        public static Object Instantiate(Object original, Transform parent) { return Instantiate(original, parent, false); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            Object copy = CloneOf(original);
            Transform t = TransformOf(copy);
            if (t != null) t.SetParent(parent, instantiateInWorldSpace);
            return copy;
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }

        static Transform TransformOf(Object o)
        {
            if (o is GameObject go) return go.transform;
            if (o is Component c) return c.transform;
            return null;
        }

        static Object CloneOf(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
            {
                GameObject copy = GameObject.CloneTree(go, null);
                copy.name = go.name + "(Clone)";
                return copy;
            }
            if (original is Component comp)
            {
                var map = new Dictionary<Object, Object>();
                GameObject copy = GameObject.CloneTree(comp.gameObject, map);
                copy.name = comp.gameObject.name + "(Clone)";
                return map[comp];
            }
            Object o = original.CloneAsset();
            o.name = original.name + "(Clone)";
            return o;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in EngineLoop.LiveObjects())
                if (go.activeInHierarchy) { T c = go.GetComponent<T>(); if (c != null) return c; }
            return null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var list = new List<T>();
            foreach (GameObject go in EngineLoop.LiveObjects())
                if (go.activeInHierarchy) list.AddRange(go.GetComponents<T>());
            return list.ToArray();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
        public override bool Equals(object other) { return other is Object o ? this == o : (other == null && destroyed); }
        public override int GetHashCode() { return GetInstanceID(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }
}
