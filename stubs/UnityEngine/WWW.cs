// Stand-in for UnityEngine's WWW (engine not available): reads a "file://" URL or a plain path (relative
// paths are under the data folder) when made; there is no network, so other URLs end with an error.
// A coroutine that yields it goes on in the next frame.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly byte[] data;
        readonly string err;
        AssetBundle bundle;
        readonly string file;

        public WWW(string url)
        {
            this.url = url;
            if (url == null) { err = "URL is null"; return; }
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                || url.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                err = "Cannot connect to destination host (no network in the engine stand-in)";
                return;
            }
            file = AssetFiles.FullPath(url);
            try
            {
                if (Directory.Exists(file)) { data = new byte[0]; return; }
                data = File.ReadAllBytes(file);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                err = "Couldn't open file " + file;
            }
        }
        /// <summary>
        /// The form and post data are dropped here, so this is a plain read of the URL, whereas
        /// Unity's WWW sends them as a POST request.
        /// </summary>
        public WWW(string url, WWWForm form) : this(url) { }
        public WWW(string url, byte[] postData) : this(url) { }

        public string url { get; private set; }
        /// <summary>
        /// Always true, since the file is read in the constructor; Unity's WWW reports false until
        /// the download ends.
        /// </summary>
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public string error { get { return err; } }
        public byte[] bytes { get { return data != null ? (byte[])data.Clone() : new byte[0]; } }
        public string text { get { return data != null ? DecodeText(data) : ""; } }
        public int bytesDownloaded { get { return data != null ? data.Length : 0; } }
        public override bool keepWaiting { get { return false; } }

        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(0, 0);
                if (data != null) t.LoadImage(data);
                return t;
            }
        }
        public AssetBundle assetBundle
        {
            get
            {
                if (bundle == null && err == null && file != null) bundle = AssetBundle.LoadFromFile(file);
                return bundle;
            }
        }

        public void Dispose() { }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? ""); }
        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s ?? ""); }

        // UTF-8 text without its byte-order mark.
        internal static string DecodeText(byte[] d)
        {
            int skip = d.Length >= 3 && d[0] == 0xEF && d[1] == 0xBB && d[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(d, skip, d.Length - skip);
        }
    }

    public class WWWForm
    {
        public void AddField(string fieldName, string value) { }
        public void AddField(string fieldName, int i) { }
        public void AddBinaryData(string fieldName, byte[] contents) { }
    }
}
