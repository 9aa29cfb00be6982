// Stand-in for UnityEngine's AndroidJavaObject (engine not available), here the platform SDK itself: a call
// whose name asks to initialise, sign in, switch account, sign out or pay is answered the way the SDK's
// Java side answers, by a message (InitSuccess, LoginSuccess with a session "uid|openId|token",
// SwitchAccountSuccess, LoginOutSuccess, PayFail: payment always ends unpaid) sent in the next frame to
// every active GameObject whose scripts have that method. Calls that read values answer the test account's
// uid/token/mid, a time stamp, "0" for channel-like values, or the type's default.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal const string UserId = "10001", OpenId = "open10001", Token = "token10001";
        static readonly Dictionary<string, object> statics = new Dictionary<string, object>();
        static readonly List<(string method, string arg)> pending = new List<(string, string)>();
        static int sessionCount;

        protected readonly string className;

        public AndroidJavaObject(string className, params object[] args) { this.className = className ?? ""; }

        public void Call(string methodName, params object[] args) { Answer(methodName, typeof(void)); }
        public T Call<T>(string methodName, params object[] args) { return (T)Answer(methodName, typeof(T)); }
        public void CallStatic(string methodName, params object[] args) { Answer(methodName, typeof(void)); }
        public T CallStatic<T>(string methodName, params object[] args) { return (T)Answer(methodName, typeof(T)); }

        public T Get<T>(string fieldName) { return GetStatic<T>(fieldName); }
        public void Set<T>(string fieldName, T val) { SetStatic(fieldName, val); }
        public T GetStatic<T>(string fieldName)
        {
            if (statics.TryGetValue(className + "." + fieldName, out object v) && v is T t) return t;
            if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T))) return (T)(object)new AndroidJavaObject(className + "." + fieldName);
            return (T)Value(fieldName, typeof(T));
        }
        public void SetStatic<T>(string fieldName, T val) { statics[className + "." + fieldName] = val; }

        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public IntPtr GetRawClass() { return IntPtr.Zero; }
        public void Dispose() { }

        static object Answer(string methodName, Type result)
        {
            string m = (methodName ?? "").ToLowerInvariant();
            bool getter = m.StartsWith("get") || m.StartsWith("is") || m.StartsWith("has");
            if (!getter)
            {
                if (m.Contains("pay") || m.Contains("charge")) Queue("PayFail", "unpaid");
                else if (m.Contains("logout") || m.Contains("loginout")) Queue("LoginOutSuccess", "");
                else if (m.Contains("switchaccount") || m.Contains("changeaccount")) Queue("SwitchAccountSuccess", NewSession());
                else if (m.Contains("login")) Queue("LoginSuccess", NewSession());
                else if (m.Contains("init")) Queue("InitSuccess", "");
            }
            return result == typeof(void) ? null : Value(m, result);
        }

        static string NewSession() { sessionCount++; return UserId + "|" + OpenId + "|" + Token; }

        static object Value(string name, Type t)
        {
            string m = name.ToLowerInvariant();
            if (t == typeof(string))
            {
                if (m.Contains("uid") || m.Contains("userid")) return UserId;
                if (m.Contains("openid")) return OpenId;
                if (m.Contains("token") || m.Contains("session") || m.Contains("authcode")) return Token;
                if (m.Contains("mid")) return "mid" + UserId;
                if (m.Contains("time")) return DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                if (m.Contains("channel") || m.Contains("productcode")) return "0";
                return "";
            }
            if (t == typeof(bool)) return m.Contains("login") ? sessionCount > 0 : false;
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        static void Queue(string method, string arg) { lock (pending) pending.Add((method, arg)); }

        // Called by EngineLoop at the start of a frame: hands the SDK's answers to the scripts.
        internal static void DeliverAnswers()
        {
            (string method, string arg)[] now;
            lock (pending) { now = pending.ToArray(); pending.Clear(); }
            foreach ((string method, string arg) in now)
                foreach (GameObject go in EngineLoop.LiveObjects())
                    if (go.activeInHierarchy) go.SendMessage(method, arg, SendMessageOptions.DontRequireReceiver);
        }

        internal static void ResetState() { lock (pending) pending.Clear(); statics.Clear(); sessionCount = 0; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }
}
