// Part of the engine stand-in (engine not available): the frame loop the host program and tests drive.
// Keeps the live GameObjects, the scripts waiting for Start/Update, coroutines, Invoke timers and the
// destroy queue. One Tick = one frame of Time.FrameStep (1/30 s).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> live = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float due)> toDestroy = new List<(Object, float)>();
        static readonly List<InvokeTimer> invokes = new List<InvokeTimer>();

        sealed class InvokeTimer { public MonoBehaviour target; public string method; public float due; public float repeat; }

        // Points Application's paths at the data folder: dataPath and streamingAssetsPath are the folder,
        // persistentDataPath its subfolder "persistent" (created when first asked for).
        public static void SetDataFolder(string path)
        {
            Application.SetDataFolder(Path.GetFullPath(path));
        }

        public static void Tick(int frames) { for (int i = 0; i < frames; i++) Tick(); }

        public static void Tick()
        {
            // Start for scripts that have not started yet, then FixedUpdate (one step a frame), Update, then coroutines, LateUpdate,
            // end-of-frame coroutines, the destroy queue; then the clock moves on.
            AndroidJavaObject.DeliverAnswers();
            MonoBehaviour[] now = behaviours.ToArray();
            foreach (MonoBehaviour mb in now)
                if (!mb.started && Alive(mb) && mb.awoken && mb.isActiveAndEnabled) mb.RunStart();
            foreach (MonoBehaviour mb in now)
                if (mb.started && Alive(mb) && mb.isActiveAndEnabled) mb.CallMessage("FixedUpdate");
            foreach (MonoBehaviour mb in now)
                if (mb.started && Alive(mb) && mb.isActiveAndEnabled) mb.CallMessage("Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in now)
                if (mb.started && Alive(mb) && mb.isActiveAndEnabled) mb.CallMessage("LateUpdate");
            RunCoroutines(true);
            RunDestroyQueue();
            behaviours.RemoveAll(mb => mb.destroyed);
            coroutines.RemoveAll(c => c.done);
            Time.frameCount++;
            Time.time += Time.deltaTime;
            Time.unscaledTime += Time.FrameStep;
        }

        // Destroys every live GameObject and clears the loop's state, the clock and the prefs read (for tests).
        public static void Reset()
        {
            foreach (GameObject go in live.ToArray())
                if (!go.destroyed && go.transform.parent == null) go.DestroyNow();
            foreach (GameObject go in live.ToArray()) go.DestroyNow();
            live.Clear();
            behaviours.Clear();
            coroutines.Clear();
            toDestroy.Clear();
            invokes.Clear();
            AndroidJavaObject.ResetState();
            PlayerPrefs.Forget();
            Time.time = 0f;
            Time.unscaledTime = 0f;
            Time.frameCount = 0;
            Time.timeScale = 1f;
        }

        static bool Alive(MonoBehaviour mb) { return !mb.destroyed && mb.owner != null && !mb.owner.destroyed; }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (co.Ready(endOfFrame)) co.Step();
        }

        static void RunDestroyQueue()
        {
            if (toDestroy.Count == 0) return;
            var due = new List<Object>();
            for (int i = toDestroy.Count - 1; i >= 0; i--)
                if (toDestroy[i].due <= Time.time + 1e-4f) { due.Add(toDestroy[i].obj); toDestroy.RemoveAt(i); }
            due.Reverse();
            foreach (Object o in due) if (!o.destroyed) o.DestroyNow();
        }

        static void RunInvokes()
        {
            foreach (InvokeTimer it in invokes.ToArray())
            {
                if (!invokes.Contains(it)) continue;
                if (!Alive(it.target)) { invokes.Remove(it); continue; }
                if (it.due > Time.time + 1e-4f || !it.target.isActiveAndEnabled) continue;
                if (it.repeat > 0f) it.due += it.repeat; else invokes.Remove(it);
                it.target.CallMessage(it.method);
            }
        }

        internal static void Register(GameObject go) { live.Add(go); }
        internal static void Unregister(GameObject go) { live.Remove(go); }
        internal static IEnumerable<GameObject> LiveObjects() { return live.ToArray(); }
        internal static void RegisterBehaviour(MonoBehaviour mb)
        {
            if (mb.registered) return;
            mb.registered = true;
            behaviours.Add(mb);
        }
        internal static void AddCoroutine(Coroutine co) { coroutines.Add(co); }
        internal static void QueueDestroy(Object obj, float due) { toDestroy.Add((obj, due)); }

        internal static void AddInvoke(MonoBehaviour target, string method, float delay, float repeat)
        {
            invokes.Add(new InvokeTimer { target = target, method = method, due = Time.time + delay, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(it => it.target == (object)target && (method == null || it.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour target, string method)
        {
            return invokes.Exists(it => it.target == (object)target && it.method == method);
        }
    }
}
