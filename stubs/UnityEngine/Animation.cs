// Stand-in for the Unity engine API: the legacy Animation component. Nothing is drawn: each clip is a
// length and its events; a playing state advances on the frame clock by its speed and wrap mode, and
// an event that its time passes is sent, by name, to the components of the animation's object.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Loop = 2, ClampForever = 8 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public class AnimationEvent
    {
        public float time;
        public string functionName;
        public SendMessageOptions messageOptions;
        // The state that fired the event.
        public AnimationState animationState { get; internal set; }
    }

    // A clip asset: instances of one model share their clips, events included.
    public class AnimationClip : Object
    {
        readonly List<AnimationEvent> eventList = new List<AnimationEvent>();

        public float length = 1f;
        public float frameRate = 30f;
        public WrapMode wrapMode;

        public AnimationEvent[] events { get { return eventList.ToArray(); } }
        public void AddEvent(AnimationEvent evt) { eventList.Add(evt); }
    }

    public class AnimationState
    {
        internal Animation owner;
        internal bool enabled;

        public string name;
        public AnimationClip clip;
        public int layer;
        public WrapMode wrapMode;
        public float speed = 1f;
        public float time;
        public float weight;

        public float normalizedTime
        {
            get { return clip.length > 0f ? time / clip.length : 0f; }
            set { time = value * clip.length; }
        }

        public static implicit operator bool(AnimationState s) { return s != null && s.owner; }

        // The mode in force: the state's, else its clip's, else its animation's (Default plays once).
        WrapMode Mode
        {
            get
            {
                if (wrapMode != WrapMode.Default) return wrapMode;
                return clip.wrapMode != WrapMode.Default ? clip.wrapMode : owner.wrapMode;
            }
        }

        internal void Advance(float dt)
        {
            float from = time;
            time += dt * speed;
            float len = clip.length;
            if (time < len || len <= 0f && time <= 0f)
            {
                Fire(from, time);
                return;
            }
            Fire(from, len);
            switch (Mode)
            {
                case WrapMode.Loop:
                    time = len > 0f ? time % len : 0f;
                    Fire(-1f, time);
                    break;
                case WrapMode.ClampForever:
                    time = len;
                    break;
                default:
                    enabled = false;
                    time = 0f;
                    break;
            }
        }

        // Sends the events in (from, to].
        void Fire(float from, float to)
        {
            foreach (AnimationEvent e in clip.events)
            {
                if (e.time <= from || e.time > to || !owner) continue;
                e.animationState = this;
                owner.gameObject.SendMessage(e.functionName, e, e.messageOptions);
            }
        }
    }

    public class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> states = new List<AnimationState>();

        public WrapMode wrapMode;
        // The default clip.
        public AnimationClip clip;

        public AnimationState this[string name]
        {
            get { return states.Find(s => s.name == name); }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            states.RemoveAll(s => s.name == newName);
            states.Add(new AnimationState { owner = this, name = newName, clip = clip, wrapMode = clip.wrapMode });
            if (this.clip == null) this.clip = clip;
        }
        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s == null ? null : s.clip;
        }

        public bool isPlaying { get { return states.Exists(s => s.enabled); } }
        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.enabled;
        }

        // A state already playing goes on from where it is.
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null)
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            foreach (AnimationState o in states)
                if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) Halt(o);
            if (!s.enabled) s.time = 0f;
            s.enabled = true;
            s.weight = 1f;
            return true;
        }
        // Fades are not drawn: a cross-fade plays at once.
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public void Blend(string animation, float targetWeight, float fadeLength)
        {
            AnimationState s = this[animation];
            if (s == null) return;
            if (!s.enabled) s.time = 0f;
            s.enabled = true;
            s.weight = targetWeight;
        }

        public void Stop(string name)
        {
            AnimationState s = this[name];
            if (s != null) Halt(s);
        }
        static void Halt(AnimationState s)
        {
            s.enabled = false;
            s.time = 0f;
        }

        // Poses the model at the states' times: nothing is drawn.
        public void Sample() { }

        public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }

        void Update()
        {
            foreach (AnimationState s in states.ToArray())
                if (s.enabled) s.Advance(Time.deltaTime);
        }

        // A copy has its own states over the same clips.
        internal override Component CloneComponent()
        {
            var copy = (Animation)base.CloneComponent();
            copy.states = new List<AnimationState>();
            foreach (AnimationState s in states)
                copy.states.Add(new AnimationState { owner = copy, name = s.name, clip = s.clip, layer = s.layer, wrapMode = s.wrapMode, speed = s.speed });
            return copy;
        }
    }
}
