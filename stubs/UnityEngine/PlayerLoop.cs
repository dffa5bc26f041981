// Stand-in for the Unity engine's player loop: the host calls PlayerLoop.RunFrame() once a frame.
// A frame advances Time and runs, on every live component in Unity's order: Start, FixedUpdate,
// Update, coroutines, Invoke timers, LateUpdate, end-of-frame coroutines, then the destroys due.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs each frame over a snapshot of the components that are registered and have had OnEnable,
    /// so a component registered during a frame first runs on the next one. The elapsed time is
    /// clamped to Time.maximumDeltaTime before Time advances. Messages finds each message method by
    /// name through reflection, walking up the base classes, and caches the result per type and
    /// name, a miss included.
    /// </summary>
    public static class PlayerLoop
    {
        internal class Invocation { public string method; public float due; public float repeat; }

        static readonly List<Behaviour> live = new List<Behaviour>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        static double lastFrameReal = -1;

        public static bool quitRequested { get; internal set; }

        internal static void Register(Behaviour b) { if (!live.Contains(b)) live.Add(b); }
        internal static float RealTime { get { return (float)clock.Elapsed.TotalSeconds; } }
        internal static void ScheduleDestroy(Object o, float at) { destroys.Add(new KeyValuePair<Object, float>(o, at)); }

        // Runs one frame. deltaTime < 0 takes the real time since the last frame.
        public static void RunFrame(float deltaTime = -1f)
        {
            double now = clock.Elapsed.TotalSeconds;
            if (deltaTime < 0f) deltaTime = lastFrameReal < 0 ? 0.02f : (float)(now - lastFrameReal);
            lastFrameReal = now;
            Time.Advance(Math.Min(deltaTime, Time.maximumDeltaTime));

            live.RemoveAll(b => b.destroyed || !b.onEnableCalled);
            Behaviour[] frame = live.ToArray();
            foreach (Behaviour b in frame)
                if (Live(b) && !b.started) { b.started = true; Messages.Call(b, "Start"); }

            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                Time.StepFixed();
                foreach (Behaviour b in frame) if (Live(b) && b.started) Messages.Call(b, "FixedUpdate");
                foreach (Behaviour b in frame) if (b is MonoBehaviour m && Live(b)) foreach (Coroutine c in m.coroutines.ToArray()) c.ResumeFixed();
            }
            Time.inFixedTimeStep = false;

            foreach (Behaviour b in frame) if (Live(b) && b.started) Messages.Call(b, "Update");
            foreach (Behaviour b in frame)
            {
                if (!(b is MonoBehaviour m) || !m.owner.activeInHierarchy || m.destroyed) continue;
                foreach (Coroutine c in m.coroutines.ToArray()) c.Resume();
                RunInvokes(m);
            }
            foreach (Behaviour b in frame) if (Live(b) && b.started) Messages.Call(b, "LateUpdate");
            foreach (Behaviour b in frame)
                if (b is MonoBehaviour m && !m.destroyed) foreach (Coroutine c in m.coroutines.ToArray()) c.ResumeEndOfFrame();

            foreach (var d in destroys.ToArray())
                if (d.Value <= Time.time) { destroys.Remove(d); Object.DestroyImmediate(d.Key); }
        }

        static bool Live(Behaviour b) { return !b.destroyed && b.onEnableCalled; }

        static void RunInvokes(MonoBehaviour m)
        {
            foreach (Invocation i in m.invokes.ToArray())
            {
                if (i.due > Time.time || !m.isActiveAndEnabled) continue;
                if (i.repeat > 0f) i.due += i.repeat; else m.invokes.Remove(i);
                Messages.Call(m, i.method);
            }
        }

        // Ends the game: OnApplicationQuit on every live component (the host then destroys every object).
        public static void Quit()
        {
            if (quitRequested) return;
            quitRequested = true;
            foreach (Behaviour b in live.ToArray()) if (Live(b)) Messages.Call(b, "OnApplicationQuit");
        }

        // Clears the scene: destroys every object (used between runs by the host and the tests).
        public static void Reset()
        {
            foreach (GameObject go in GameObject.allObjects.ToArray()) if (go.transform.parent == null) Object.DestroyImmediate(go);
            live.Clear();
            destroys.Clear();
            quitRequested = false;
        }
    }

    // Calls the engine messages (Awake, Update, ...) and SendMessage targets by name.
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static MethodInfo Find(Type type, string name, bool withArg)
        {
            lock (cache)
            {
                if (cache.TryGetValue((type, name + withArg), out MethodInfo m)) return m;
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    foreach (MethodInfo c in t.GetMethods(All | BindingFlags.DeclaredOnly))
                        if (c.Name == name && c.GetParameters().Length <= (withArg ? 1 : 0) && !c.IsGenericMethodDefinition) { m = c; if (c.GetParameters().Length == (withArg ? 1 : 0)) break; }
                cache[(type, name + withArg)] = m;
                return m;
            }
        }

        internal static void Call(Object target, string name)
        {
            Invoke(target, name, null, false);
        }
        internal static bool Send(Object target, string name, object arg)
        {
            MethodInfo m = Find(target.GetType(), name, true);
            if (m == null) return false;
            Invoke(target, name, arg, true);
            return true;
        }
        internal static object Invoke(Object target, string name, object arg, bool withArg)
        {
            MethodInfo m = Find(target.GetType(), name, withArg);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }
    }
}
