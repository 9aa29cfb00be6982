// Stand-in for UnityEngine's MonoBehaviour (engine not available): script base class. Its message methods
// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy) are found by name and called by the
// GameObject and the frame loop (EngineLoop); coroutines are run by EngineLoop too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, registered;
        internal readonly List<Coroutine> routines = new List<Coroutine>();

        /// <summary>
        /// Only stored, and false by default; in Unity it starts true, and turning it off skips the
        /// GUI layout phase.
        /// </summary>
        public bool useGUILayout { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (owner == null || !owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine, null);
            routines.Add(co);
            EngineLoop.AddCoroutine(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = FindMessage(GetType(), methodName, value);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value });
            Coroutine co = StartCoroutine(e);
            if (co != null) co.methodName = methodName;
            return co;
        }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in routines.ToArray()) if (co.routine == routine) co.Stop();
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.owner == this) routine.Stop(); }
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine co in routines.ToArray()) if (co.methodName == methodName) co.Stop();
        }
        public void StopAllCoroutines() { foreach (Coroutine co in routines.ToArray()) co.Stop(); }

        public void Invoke(string methodName, float time) { EngineLoop.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { EngineLoop.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { EngineLoop.CancelInvoke(this, methodName); }
        public bool IsInvoking(string methodName) { return EngineLoop.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }

        // --- life cycle, driven by GameObject and EngineLoop ---
        internal void Activate()
        {
            if (!awoken) { awoken = true; CallMessage("Awake"); }
            if (enabled && !destroyed && owner != null && owner.activeInHierarchy) CallMessage("OnEnable");
        }
        internal void Deactivate()
        {
            if (awoken && enabled) CallMessage("OnDisable");
            StopAllCoroutines();
        }
        internal override void EnabledChanged(bool wasLive, bool isLive)
        {
            if (!awoken) return;
            if (isLive && !wasLive) CallMessage("OnEnable");
            else if (wasLive && !isLive) CallMessage("OnDisable");
        }
        internal override void OnRemoved()
        {
            if (owner != null && owner.activeInHierarchy && awoken && enabled) CallMessage("OnDisable");
            if (awoken) CallMessage("OnDestroy");
            StopAllCoroutines();
            EngineLoop.CancelInvoke(this, null);
        }
        internal override void ResetCopiedState() { awoken = started = registered = false; routines.Clear(); }

        internal void RunStart()
        {
            started = true;
            object r = CallMessage("Start");
            if (r is IEnumerator e && !destroyed && owner != null && owner.activeInHierarchy) StartCoroutine(e);
        }

        // Calls the named message method (no arguments) if this script has one; errors are logged.
        internal object CallMessage(string method)
        {
            MethodInfo m = FindMessage(GetType(), method, null);
            if (m == null || m.GetParameters().Length != 0) return null;
            return Invoke(m, null);
        }

        internal object Invoke(MethodInfo m, object[] args)
        {
            try { return m.Invoke(this, args); }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); return null; }
        }

        static readonly Dictionary<(Type, string), MethodInfo[]> methodCache = new Dictionary<(Type, string), MethodInfo[]>();

        // Finds an instance method by name (any visibility, up the class chain) taking no argument or one
        // argument that fits the value given.
        internal static MethodInfo FindMessage(Type type, string method, object value)
        {
            MethodInfo[] found;
            lock (methodCache)
            {
                if (!methodCache.TryGetValue((type, method), out found))
                {
                    var list = new List<MethodInfo>();
                    for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                        foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (m.Name == method && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition) list.Add(m);
                    found = list.ToArray();
                    methodCache[(type, method)] = found;
                }
            }
            MethodInfo zero = null;
            foreach (MethodInfo m in found)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0) { if (zero == null) zero = m; continue; }
                Type pt = ps[0].ParameterType;
                if (value == null ? !pt.IsValueType || Nullable.GetUnderlyingType(pt) != null : pt.IsInstanceOfType(value)) return m;
            }
            return zero;
        }
    }
}
