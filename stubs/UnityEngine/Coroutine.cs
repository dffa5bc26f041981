// Stand-in for the Unity engine API: coroutines and the yield instructions they wait on.
using System;
using System.Collections;

namespace UnityEngine
{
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
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        public virtual bool isDone { get; internal set; }
        /// <summary>
        /// Only ever 0 or 1 here, while Unity's progress climbs through the values between as the
        /// operation runs.
        /// </summary>
        public virtual float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        /// <summary>
        /// Stored but read nowhere here, while in Unity a false value holds a scene load at 0.9
        /// progress until it is set true.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal string methodName;
        internal bool finished;
        // What the coroutine waits on now.
        enum Wait { Frame, Until, EndOfFrame, FixedUpdate, Other }
        Wait wait;
        float until;
        object waitingOn;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner; this.routine = routine; this.methodName = methodName;
        }

        internal void Stop()
        {
            finished = true;
            owner.coroutines.Remove(this);
        }

        // Runs the routine to its next yield and records what it waits on.
        internal void Step()
        {
            if (finished) return;
            bool more;
            try { more = routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || finished) { Stop(); return; }
            object y = routine.Current;
            waitingOn = y;
            if (y == null || y is int || y is float || y is double) wait = Wait.Frame;
            else if (y is WaitForSeconds s) { wait = Wait.Until; until = Time.time + s.seconds; }
            else if (y is WaitForEndOfFrame) wait = Wait.EndOfFrame;
            else if (y is WaitForFixedUpdate) wait = Wait.FixedUpdate;
            else if (y is IEnumerator e && !(y is CustomYieldInstruction)) { wait = Wait.Other; waitingOn = owner.StartCoroutine(e); }
            else wait = Wait.Other;
        }

        bool Ready()
        {
            switch (wait)
            {
                case Wait.Frame: return true;
                case Wait.Until: return Time.time >= until;
                case Wait.Other:
                    if (waitingOn is Coroutine c) return c.finished;
                    if (waitingOn is AsyncOperation op) return op.isDone;
                    if (waitingOn is WWW w) return w.isDone;
                    if (waitingOn is CustomYieldInstruction e) return !e.keepWaiting;
                    return true;
                default: return false;
            }
        }

        internal void Resume()
        {
            if (!finished && Ready()) Step();
        }
        internal void ResumeEndOfFrame()
        {
            if (!finished && wait == Wait.EndOfFrame) Step();
        }
        internal void ResumeFixed()
        {
            if (!finished && wait == Wait.FixedUpdate) Step();
        }
    }
}
