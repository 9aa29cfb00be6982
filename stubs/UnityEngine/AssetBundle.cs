// Stand-in for UnityEngine's AssetBundle (engine not available): a bundle is a folder under the data folder
// (each file in it one asset, named after the file without extension) or a single file (one asset, the
// main asset). Assets are built from the files as Resources builds them, once each.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly List<string> files = new List<string>();
        readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();
        bool unloaded;

        AssetBundle(string path)
        {
            name = Path.GetFileNameWithoutExtension(path.TrimEnd('/', '\\'));
            if (Directory.Exists(path))
            {
                var all = new List<string>(Directory.GetFiles(path, "*", SearchOption.AllDirectories));
                all.Sort(StringComparer.Ordinal);
                files.AddRange(all);
            }
            else files.Add(path);
        }

        public static AssetBundle LoadFromFile(string path)
        {
            string full = AssetFiles.FullPath(path);
            if (full == null || (!File.Exists(full) && !Directory.Exists(full)))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            var b = new AssetBundle(full);
            AssetFiles.Track(b);
            return b;
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest(LoadFromFile(path)); }
        public static AssetBundle CreateFromFile(string path) { return LoadFromFile(path); }
        /// <summary>
        /// The bytes are ignored and the request's assetBundle is always null, while Unity builds a
        /// bundle from the data.
        /// </summary>
        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary) { return new AssetBundleCreateRequest(null); }

        public Object mainAsset { get { return files.Count > 0 ? Get(files[0], null) : null; } }

        public bool Contains(string assetName) { return Find(assetName, null) != null; }
        public string[] GetAllAssetNames()
        {
            // Gives bare lower-cased file names, while Unity lists the full lower-cased asset
            // paths.
            return files.ConvertAll(f => Path.GetFileNameWithoutExtension(f).ToLowerInvariant()).ToArray();
        }

        public Object Load(string assetName) { return LoadAsset(assetName, typeof(Object)); }
        public Object Load(string assetName, Type type) { return LoadAsset(assetName, type); }
        public Object LoadAsset(string assetName) { return LoadAsset(assetName, typeof(Object)); }
        public T LoadAsset<T>(string assetName) where T : Object { return (T)LoadAsset(assetName, typeof(T)); }
        public Object LoadAsset(string assetName, Type type)
        {
            string f = Find(assetName, type);
            if (f == null) return null;
            Object o = Get(f, type);
            return o != null && (type == null || type.IsInstanceOfType(o)) ? o : null;
        }
        public AssetBundleRequest LoadAssetAsync(string assetName, Type type) { return new AssetBundleRequest(new[] { LoadAsset(assetName, type) }); }
        public AssetBundleRequest LoadAsync(string assetName, Type type) { return LoadAssetAsync(assetName, type); }

        public Object[] LoadAll() { return LoadAllAssets(typeof(Object)); }
        public Object[] LoadAll(Type type) { return LoadAllAssets(type); }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public Object[] LoadAllAssets(Type type)
        {
            var list = new List<Object>();
            foreach (string f in files)
            {
                Object o = Get(f, type == typeof(Object) ? null : type);
                if (o != null && type.IsInstanceOfType(o)) list.Add(o);
            }
            return list.ToArray();
        }

        // Unload(false) drops the bundle's file list; Unload(true) also destroys what it loaded.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in loaded.Values) if (o != null) DestroyImmediate(o);
            loaded.Clear();
            files.Clear();
            unloaded = true;
        }

        string Find(string assetName, Type type)
        {
            if (unloaded || assetName == null) return null;
            string want = Path.GetFileNameWithoutExtension(assetName.Replace('\\', '/'));
            string fallback = null;
            foreach (string f in files)
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(f), want, StringComparison.OrdinalIgnoreCase)) continue;
                if (type == null || type == typeof(Object) || AssetFiles.FindFile(Path.ChangeExtension(f, null), type) == f) return f;
                if (fallback == null) fallback = f;
            }
            return fallback;
        }

        Object Get(string file, Type type)
        {
            if (type == typeof(Object)) type = null;
            if (loaded.TryGetValue((file, type), out Object o) && o != null) return o;
            o = AssetFiles.Create(file, type);
            if (o != null) loaded[(file, type)] = o;
            return o;
        }
    }
}
