// Stand-in for UnityEngine.MonoBehaviour, Coroutine and WaitForSeconds: scripts, their timers and coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enableCalled;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<Invocation> invocations = new List<Invocation>();

        // The first step runs at once, as in the engine; the rest run in the frame loop after Update.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine);
            co.Step();
            if (!co.done) coroutines.Add(co);
            return co;
        }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, 0f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invocations.Add(new Invocation { method = methodName, due = Time.time + time, repeat = repeatRate });
        }

        public void CancelInvoke() { invocations.Clear(); }
        public void CancelInvoke(string methodName) { invocations.RemoveAll(i => i.method == methodName); }
        public bool IsInvoking(string methodName) { return invocations.Exists(i => i.method == methodName); }

        internal class Invocation
        {
            public string method;
            public float due, repeat;
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        float resumeAt;
        Coroutine waitFor;
        int steppedFrame = -1;
        internal bool done;

        internal Coroutine(IEnumerator routine) { stack.Push(routine); }

        // Runs until the next yield: null or any other value waits a frame, WaitForSeconds waits its
        // time, a nested IEnumerator runs inside, and a Coroutine is waited for till it ends.
        internal void Step()
        {
            if (done || steppedFrame == Time.frameCount || Time.time < resumeAt || (waitFor != null && !waitFor.done)) return;
            steppedFrame = Time.frameCount;
            waitFor = null;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (System.Exception e) { Debug.LogException(e); break; }
                if (!more) { stack.Pop(); continue; }
                object current = top.Current;
                if (current is IEnumerator nested) { stack.Push(nested); continue; }
                if (current is WaitForSeconds wait) resumeAt = Time.time + wait.seconds;
                waitFor = current as Coroutine;
                return;
            }
            done = true;
        }
    }
}
