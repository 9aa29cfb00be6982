// Stand-in for UnityEngine's PlayerPrefs (engine not available): key/value settings in memory, written by
// Save (and on Application.Quit) to "playerprefs.txt" under Application.persistentDataPath and read back
// from there on first use after each start (EngineLoop.Reset).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string loadedFrom;

        static Dictionary<string, object> Values
        {
            get
            {
                string file = FilePath;
                if (values == null || loadedFrom != file) { values = Load(file); loadedFrom = file; }
                return values;
            }
        }
        /// <summary>
        /// The stub keeps prefs in a tab-separated text file under Application.dataPath, unlike
        /// Unity, which uses a per-platform store such as the Windows registry.
        /// </summary>
        static string FilePath { get { return Path.Combine(Application.dataPath, "persistent", "playerprefs.txt"); } }

        static Dictionary<string, object> Load(string file)
        {
            var d = new Dictionary<string, object>();
            if (!File.Exists(file)) return d;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Unescape(p[1]), val = Unescape(p[2]);
                if (p[0] == "i" && int.TryParse(val, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) d[key] = i;
                else if (p[0] == "f" && float.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) d[key] = f;
                else if (p[0] == "s") d[key] = val;
            }
            return d;
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }

        internal static void Forget() { values = null; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }

        public static void Save()
        {
            var sb = new StringBuilder();
            foreach (var kv in Values)
            {
                string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string val = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(val)).Append('\n');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }
    }
}
