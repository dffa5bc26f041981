// Stand-in for the Unity engine API: Component, Behaviour and MonoBehaviour with Unity's message order.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public string tag { get { return owner.tag; } set { owner.tag = value; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public Component GetComponent(Type type) { return owner.GetComponent(type); }
        public Component GetComponent(string type) { return owner.GetComponent(type); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public Component[] GetComponents(Type type) { return owner.GetComponents(type); }
        public void GetComponents<T>(List<T> results) { owner.GetComponents(results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { owner.GetComponentsInChildren(includeInactive, results); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return owner.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }
        public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return owner.GetComponentsInChildren(type, includeInactive); }
        public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) { return owner.GetComponentsInParent<T>(includeInactive); }
        public bool CompareTag(string tag) { return owner.CompareTag(tag); }
        public void SendMessage(string methodName) { owner.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { owner.SendMessage(methodName, value, options); }
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { owner.BroadcastMessage(methodName, parameter, options); }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (this is Transform) { owner.DestroyNow(); return; }
            DestroyComponent(owner.activeInHierarchy);
        }
        internal virtual void DestroyComponent(bool wasActive)
        {
            if (destroyed) return;
            destroyed = true;
            if (!(this is Transform)) owner.components.Remove(this);
        }
        internal virtual Component CloneComponent() { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component
    {
        bool enabledValue = true;
        internal bool awoken, started, onEnableCalled;

        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (!destroyed && owner.activeInHierarchy) SetLive(value);
            }
        }
        public bool isActiveAndEnabled { get { return enabledValue && !destroyed && owner.activeInHierarchy; } }

        internal virtual void Added()
        {
            if (!owner.activeInHierarchy) return;
            if (!awoken) { awoken = true; Messages.Call(this, "Awake"); }
            if (enabledValue && !destroyed) SetLive(true);
        }
        internal void HierarchyActiveChanged(bool active)
        {
            if (destroyed) return;
            if (active) Added();
            else if (enabledValue) { SetLive(false); Disabled(); }
        }
        void SetLive(bool live)
        {
            if (live == onEnableCalled) return;
            onEnableCalled = live;
            if (live) { PlayerLoop.Register(this); Messages.Call(this, "OnEnable"); }
            else Messages.Call(this, "OnDisable");
        }
        // The object left the live scene (deactivated or destroyed).
        internal virtual void Disabled() { }
        internal override void DestroyComponent(bool wasActive)
        {
            if (destroyed) return;
            if (onEnableCalled) { onEnableCalled = false; Messages.Call(this, "OnDisable"); }
            Disabled();
            base.DestroyComponent(wasActive);
            if (awoken) Messages.Call(this, "OnDestroy");
        }
        internal override Component CloneComponent()
        {
            var b = (Behaviour)base.CloneComponent();
            b.awoken = b.started = b.onEnableCalled = false;
            return b;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal List<PlayerLoop.Invocation> invokes = new List<PlayerLoop.Invocation>();
        public bool useGUILayout = true;

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (destroyed || !owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine, null);
            coroutines.Add(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var routine = (IEnumerator)Messages.Invoke(this, methodName, value, true);
            if (routine == null) return null;
            Coroutine co = StartCoroutine(routine);
            if (co != null) co.methodName = methodName;
            return co;
        }
        [Obsolete] public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in coroutines.ToArray()) if (c.routine == routine) c.Stop();
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in coroutines.ToArray()) if (c.methodName == methodName) c.Stop();
        }
        public void StopAllCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray()) c.Stop();
        }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
        /// <summary>
        /// Accepts any repeatRate, while Unity throws for a rate that is not zero yet is at or
        /// below 0.00001, negative rates included.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(new PlayerLoop.Invocation { method = methodName, due = Time.time + time, repeat = repeatRate });
        }
        public void CancelInvoke() { invokes.Clear(); }
        public void CancelInvoke(string methodName) { invokes.RemoveAll(i => i.method == methodName); }
        public bool IsInvoking() { return invokes.Count > 0; }
        public bool IsInvoking(string methodName) { return invokes.Exists(i => i.method == methodName); }

        internal override void Disabled() { StopAllCoroutines(); }
        // A clone runs its own coroutines and invokes, none of the original's.
        internal override Component CloneComponent()
        {
            var m = (MonoBehaviour)base.CloneComponent();
            m.coroutines = new List<Coroutine>();
            m.invokes = new List<PlayerLoop.Invocation>();
            return m;
        }
    }
}
