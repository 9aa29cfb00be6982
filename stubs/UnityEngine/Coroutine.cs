// Stand-in for UnityEngine's Coroutine (engine not available): a running IEnumerator owned by a
// MonoBehaviour, with nested enumerators; EngineLoop steps it when what it yielded is satisfied.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal string methodName;
        internal bool done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingOn;
        float resumeAt;
        internal int lastStepFrame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner; this.routine = routine; this.methodName = methodName;
            stack.Push(routine);
        }

        internal bool WaitsForEndOfFrame { get { return waitingOn is WaitForEndOfFrame; } }

        // True when what the routine last yielded lets it go on (in the update phase or at the end of frame).
        internal bool Ready(bool endOfFrame)
        {
            if (done) return false;
            object w = waitingOn;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (lastStepFrame >= Time.frameCount) return false;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= resumeAt;
            if (w is Coroutine c) return c.done;
            if (w is WWW www) return www.isDone;
            if (w is AsyncOperation op) return op.isDone;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            // Anything else yielded, WaitForFixedUpdate included, resumes at the next frame's
            // coroutine pass after Update in this stub. Unity resumes WaitForFixedUpdate after the
            // physics step instead.
            return true;
        }

        internal void Step()
        {
            lastStepFrame = Time.frameCount;
            while (!done)
            {
                if (owner.destroyed || owner.owner == null || !owner.owner.activeInHierarchy) { Stop(); return; }
                IEnumerator top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); Stop(); return; }
                if (done) return;
                if (!moved)
                {
                    stack.Pop();
                    if (stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator nested && !(cur is CustomYieldInstruction)) { stack.Push(nested); continue; }
                waitingOn = cur;
                if (cur is WaitForSeconds ws) resumeAt = Time.time + ws.seconds;
                return;
            }
        }

        internal void Stop()
        {
            if (done) return;
            done = true;
            owner.routines.Remove(this);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
