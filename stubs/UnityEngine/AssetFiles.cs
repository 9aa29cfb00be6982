// Part of the engine stand-in (engine not available): turns files under the data folder into engine
// objects for Resources, WWW and AssetBundle. Text-like files become TextAssets, images Texture2Ds,
// ".prefab" files empty prefab GameObjects named after the file (outside the scene until instantiated),
// ".mat" files Materials whose first line names the shader.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    internal static class AssetFiles
    {
        static readonly List<WeakReference<Object>> assets = new List<WeakReference<Object>>();

        // A path relative to the data folder (with or without "file://"), or an absolute one.
        internal static string FullPath(string path)
        {
            if (path == null) return null;
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                path = Uri.UnescapeDataString(path.Substring(7));
                if (path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);
            }
            return Path.IsPathRooted(path) ? path : Path.Combine(Application.dataPath, path);
        }

        // The file at path, or the one whose name without extension matches (engine paths omit extensions).
        internal static string FindFile(string fullPathNoExt, Type type)
        {
            if (File.Exists(fullPathNoExt)) return fullPathNoExt;
            string dir = Path.GetDirectoryName(fullPathNoExt), stem = Path.GetFileName(fullPathNoExt);
            if (dir == null || !Directory.Exists(dir)) return null;
            string fallback = null;
            foreach (string f in Directory.GetFiles(dir, stem + ".*"))
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.OrdinalIgnoreCase)) continue;
                if (type == null || type == typeof(Object) || KindFits(f, type)) return f;
                if (fallback == null) fallback = f;
            }
            return fallback;
        }

        static bool KindFits(string file, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (typeof(GameObject).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type)) return ext == ".prefab";
            if (typeof(Texture).IsAssignableFrom(type)) return IsImage(ext);
            if (type == typeof(Material)) return ext == ".mat";
            if (type == typeof(TextAsset)) return !IsImage(ext) && ext != ".prefab";
            return true;
        }
        static bool IsImage(string ext) { return ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".tga" || ext == ".bmp"; }

        // Builds the object of the asked type (or the file's natural type) from the file.
        internal static Object Create(string file, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(file);
            if (type == null || type == typeof(Object))
                type = ext == ".prefab" ? typeof(GameObject) : IsImage(ext) ? typeof(Texture2D) : ext == ".mat" ? typeof(Material) : typeof(TextAsset);
            Object o;
            // The prefab is always empty, whatever the file holds. Unity's loaders return the
            // saved hierarchy with its components.
            if (type == typeof(GameObject)) o = GameObject.CreatePrefab(name);
            else if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject prefab = GameObject.CreatePrefab(name);
                o = prefab.GetComponent(type) ?? prefab.AddComponent(type);
            }
            else if (typeof(Texture).IsAssignableFrom(type))
            {
                var t = new Texture2D(0, 0);
                t.LoadImage(File.ReadAllBytes(file));
                o = t;
            }
            else if (type == typeof(Material))
            {
                string first = "";
                using (var r = new StreamReader(file)) first = (r.ReadLine() ?? "").Trim();
                o = new Material(Shader.Find(first.Length > 0 ? first : "Diffuse"));
            }
            else if (type == typeof(Shader)) o = Shader.Find(name);
            else if (type == typeof(TextAsset)) o = new TextAsset(File.ReadAllBytes(file));
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                o = (Object)Activator.CreateInstance(type);
            else return null;
            o.name = name;
            Track(o);
            return o;
        }

        internal static void Track(Object o) { lock (assets) assets.Add(new WeakReference<Object>(o)); }

        internal static Object[] FindAll(Type type)
        {
            var found = new List<Object>();
            var seen = new HashSet<Object>(ReferenceEqualityComparer.Instance);
            void Take(Object o) { if (o != null && type.IsInstanceOfType(o) && seen.Add(o)) found.Add(o); }
            lock (assets)
            {
                assets.RemoveAll(w => !w.TryGetTarget(out Object o) || o.destroyed);
                foreach (var w in assets) if (w.TryGetTarget(out Object o)) Take(o);
            }
            foreach (GameObject go in EngineLoop.LiveObjects())
            {
                Take(go);
                foreach (Component c in go.ComponentList.ToArray())
                {
                    Take(c);
                    if (c is Renderer r) foreach (Material m in r.sharedMaterials) { Take(m); if (m != null) Take(m.shader); }
                }
            }
            return found.ToArray();
        }
    }
}
