// Stand-in for UnityEngine's Application (engine not available): paths from the data folder the host gives
// EngineLoop.SetDataFolder, the platform this runs as, and Quit.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string data = Path.GetFullPath(".");

        internal static void SetDataFolder(string path) { data = path; }

        public static string dataPath { get { return data; } }
        public static string streamingAssetsPath { get { return data; } }
        public static string persistentDataPath
        {
            get
            {
                string p = Path.Combine(data, "persistent");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static string temporaryCachePath { get { return persistentDataPath; } }

        // Runs as a desktop player; the platform SDK stand-in answers whichever platform the client picks.
        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isMobilePlatform { get { return false; } }
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "stand-in"; } }
        public static int targetFrameRate { get; set; } = 30;
        public static bool runInBackground { get; set; }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.ChineseSimplified; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static bool isQuitting { get; private set; }
        // Asks the player to stop (the host reads isQuitting and ends its loop) and writes the prefs, as the engine does on quit.
        public static void Quit() { isQuitting = true; PlayerPrefs.Save(); Debug.Log("Application.Quit"); }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum SystemLanguage { Chinese = 6, English = 10, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }
}
