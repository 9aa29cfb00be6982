// Stand-in for UnityEngine's Shader (engine not available): a named shader; every shader asked for by name
// exists and is supported, and property names map to stable ids.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> byName = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> propertyIds = new Dictionary<string, int>();
        static readonly Dictionary<string, Vector4> globals = new Dictionary<string, Vector4>();

        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        public int maximumLOD { get; set; } = int.MaxValue;
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; } = 2000;

        internal Shader(string name) { this.name = name; }

        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            lock (byName)
            {
                if (!byName.TryGetValue(name, out Shader s) || s == null) { s = new Shader(name); byName[name] = s; }
                return s;
            }
        }
        public static int PropertyToID(string name)
        {
            lock (propertyIds)
            {
                if (!propertyIds.TryGetValue(name, out int id)) { id = propertyIds.Count + 1; propertyIds[name] = id; }
                return id;
            }
        }
        /// <summary>
        /// Global values are only stored in a private map that nothing reads, where Unity hands
        /// them to all shaders.
        /// </summary>
        public static void SetGlobalFloat(string name, float value) { globals[name] = new Vector4(value, 0f, 0f, 0f); }
        public static void SetGlobalVector(string name, Vector4 value) { globals[name] = value; }
        public static void SetGlobalColor(string name, Color value) { globals[name] = value; }
        /// <summary>
        /// Does nothing here; Unity loads every shader in advance.
        /// </summary>
        public static void WarmupAllShaders() { }
    }
}
