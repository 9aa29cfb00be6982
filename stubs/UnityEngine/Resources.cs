// Stand-in for UnityEngine's Resources (engine not available): loads files under the data folder's
// "Resources" folder (or the data folder itself), by path without extension; loaded objects are cached.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Only folders are read here, so a path that names a single file gives nothing; Unity also
    /// loads every asset inside a file at that path.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            string key = path.Replace('\\', '/').ToLowerInvariant();
            if (cache.TryGetValue((key, type), out Object hit) && hit != null) return hit;
            string file = AssetFiles.FindFile(Path.Combine(Application.dataPath, "Resources", path), type)
                          ?? AssetFiles.FindFile(Path.Combine(Application.dataPath, path), type);
            if (file == null) return null;
            Object o = AssetFiles.Create(file, type);
            if (o != null && !type.IsInstanceOfType(o)) o = null;
            if (o != null) cache[(key, type)] = o;
            return o;
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static Object[] LoadAll(string path, Type type)
        {
            var list = new List<Object>();
            foreach (string root in new[] { Path.Combine(Application.dataPath, "Resources", path), Path.Combine(Application.dataPath, path) })
            {
                if (!Directory.Exists(root)) continue;
                foreach (string f in Directory.GetFiles(root))
                {
                    Object o = AssetFiles.Create(f, type == typeof(Object) ? null : type);
                    if (o != null && type.IsInstanceOfType(o)) list.Add(o);
                }
                break;
            }
            return list.ToArray();
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            if (assetToUnload is GameObject || assetToUnload is Component)
                throw new ArgumentException("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components or AssetBundles");
            foreach (var kv in new List<KeyValuePair<(string, Type), Object>>(cache))
                if (ReferenceEquals(kv.Value, assetToUnload)) cache.Remove(kv.Key);
        }
        /// <summary>
        /// This only empties the load cache, and does so at once, where Unity unloads the assets
        /// that nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { cache.Clear(); return new AsyncOperation(true); }
        public static Object[] FindObjectsOfTypeAll(Type type) { return AssetFiles.FindAll(type); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Array.ConvertAll(AssetFiles.FindAll(typeof(T)), o => (T)o); }
    }
}
