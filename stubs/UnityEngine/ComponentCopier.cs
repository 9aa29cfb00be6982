// Part of the engine stand-in (engine not available): copies a component's state for Instantiate.
// Engine-side components are copied whole; script fields are copied value by value the way the engine's
// serializer would carry them (values, strings, object references pointed into the copied tree, arrays and
// lists of those, [Serializable] classes); other references keep what the script's constructor made.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class ComponentCopier
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static bool IsEngineType(Type t) { return t.Assembly == typeof(Object).Assembly && t.Namespace == "UnityEngine"; }

        internal static Component NewCopy(Component c)
        {
            Component copy;
            if (IsEngineType(c.GetType())) copy = (Component)c.ShallowCopy();
            else copy = (Component)Activator.CreateInstance(c.GetType(), true);
            copy.destroyed = false;
            copy.ResetCopiedState();
            return copy;
        }

        internal static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour bf && to is Behaviour bt && bt.enabled != bf.enabled) SetEnabledRaw(bt, bf.enabled);
            for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = IsEngineType(t);
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    // Every declared field is copied here, private ones too, with no check for
                    // SerializeField or NonSerialized. Unity's Instantiate carries only the fields
                    // its serializer keeps, so there a private unmarked field comes back at its
                    // constructor value.
                    if (f.IsInitOnly && !engine) continue;
                    object v = f.GetValue(from);
                    if (engine)
                    {
                        if (v is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(to, mapped);
                        continue;
                    }
                    if (TryCopy(v, f.FieldType, map, 0, out object nv)) f.SetValue(to, nv);
                }
            }
        }

        static void SetEnabledRaw(Behaviour b, bool value)
        {
            FieldInfo f = typeof(Behaviour).GetField("isEnabled", BindingFlags.Instance | BindingFlags.NonPublic);
            f.SetValue(b, value);
        }

        static bool TryCopy(object v, Type declared, Dictionary<Object, Object> map, int depth, out object result)
        {
            result = v;
            if (v == null) return !declared.IsValueType;
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || v is decimal) return true;
            if (v is Object o) { if (map.TryGetValue(o, out Object mapped)) result = mapped; return true; }
            if (t.IsValueType) return true;
            if (depth > 8 || v is Delegate) return false;
            if (t.IsArray)
            {
                var src = (Array)v;
                Type et = t.GetElementType();
                Array dst = Array.CreateInstance(et, src.Length);
                for (int i = 0; i < src.Length; i++)
                {
                    if (!TryCopy(src.GetValue(i), et, map, depth + 1, out object e)) return false;
                    dst.SetValue(e, i);
                }
                result = dst;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = t.GetGenericArguments()[0];
                var dst = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)v)
                {
                    if (!TryCopy(item, et, map, depth + 1, out object e)) return false;
                    dst.Add(e);
                }
                result = dst;
                return true;
            }
            if (t.IsSerializable && !t.IsGenericType && t.Namespace != "System" && t.GetConstructor(Type.EmptyTypes) != null)
            {
                object dst = Activator.CreateInstance(t);
                for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
                    foreach (FieldInfo f in b.GetFields(Fields))
                        if (!f.IsInitOnly && TryCopy(f.GetValue(v), f.FieldType, map, depth + 1, out object nv)) f.SetValue(dst, nv);
                result = dst;
                return true;
            }
            return false;
        }
    }
}
