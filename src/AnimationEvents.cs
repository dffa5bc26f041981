/*
 * Drives every legacy Animation component found on an object and its children as one unit. Play,
 * blend, cross-fade, stop, speed and frame requests go to each Animation that holds the named
 * state. Get attaches this component, collects the Animations and gives each one an
 * AnimationMonitor. A monitor reports a clip end through AnimationClipEndNotify, which stops that
 * clip on the other Animations and fires one AnimationEnd event naming it. Requests go through a
 * shared AnimateConfig that Execute reads at once.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimationEvents : MonoBehaviour
{
    public enum ProcessType
    {
        Play,

        Blend,

        CrossFade,
    }

    protected class AnimateConfig
    {
        /// <summary>
        /// Each factory call overwrites this one static instance and returns it, so a config is
        /// valid only until the next call. Play leaves targetWeight and fadeLength from earlier
        /// calls, which the Play case never reads.
        /// </summary>
        private static AnimateConfig instance = new AnimateConfig();

        public ProcessType type;

        public string animation;

        public float targetWeight = 1f;

        public float fadeLength = 0.3f;

        public static AnimateConfig Play(string animation)
        {
            instance.animation = animation;
            instance.type = ProcessType.Play;
            return instance;
        }

        public static AnimateConfig Blend(string animation, float targetWeight, float fadeLength)
        {
            instance.animation = animation;
            instance.targetWeight = targetWeight;
            instance.fadeLength = fadeLength;
            instance.type = ProcessType.Blend;
            return instance;
        }

        public static AnimateConfig CrossFade(string animation, float fadeLength)
        {
            instance.animation = animation;
            instance.fadeLength = fadeLength;
            instance.type = ProcessType.CrossFade;
            return instance;
        }
    }

    /// <summary>
    /// A scratch list shared by every Get call and cleared before Get returns.
    /// </summary>
    protected static List<Animation> mAnimationBuffer = new List<Animation>();

    private int mPlayingCount = 0;

    string mPlyingName = null;

    private Animation[] mAnimations;

    public int Count
    {
        get {return mAnimations == null ? 0 : mAnimations.Length; }
    }

    /// <summary>
    /// AnimationMonitor calls this when one Animation reaches the end of a clip. The same clip is
    /// stopped on the other Animations so they finish together, and then the end event fires once.
    /// </summary>
    public void AnimationClipEndNotify(Animation am, string clip_name)
    {
        if (am == null || string.IsNullOrEmpty(clip_name))
            return;
        for(int i = 0; i < mAnimations.Length; i++)
        {
            Animation ai = mAnimations[i];
            if (ai != am)
            {
                ai.Stop(clip_name);
            }
        }
        Fire(clip_name);
    }

    void Fire(string clipName)
    {
        EventManager.FireEvent(
            ClientEvent.Create(EventID.AnimationEnd, this)
            .Set(NameID.name, clipName)
            );
    }

    protected bool Execute(AnimateConfig config)
    {
        if (mAnimations == null || mAnimations.Length <= 0 ||
            config == null || string.IsNullOrEmpty(config.animation))
        {
            return false;
        }

        int repeat = 0;
        // "die" stops every layer, while other names stop only their own layer. With the layers
        // AnimationMonitor assigns, a layer-2 action therefore plays over a looping layer-1 idle,
        // run or move.
        PlayMode repeatState = config.animation == "die" ? PlayMode.StopAll : PlayMode.StopSameLayer;
        for (int i = 0; i < mAnimations.Length; i++)
        {
            bool isPlaying = false;
            Animation anim = mAnimations[i];
            // The state test fails when this Animation lacks the name, so that Animation is
            // skipped.
            if (anim[config.animation])
            {
                repeat++;
                switch (config.type)
                {
                    case ProcessType.Play:
                        isPlaying = anim.Play(config.animation, repeatState);
                        break;
                    case ProcessType.Blend:
                        anim.Blend(config.animation, config.targetWeight, config.fadeLength);
                        break;
                    case ProcessType.CrossFade:
                        anim.CrossFade(config.animation, config.fadeLength, repeatState);
                        break;
                }
            }
        }

        // True when at least one Animation holds the state, whatever Play returned.
        return repeat > 0;
    }

    public bool Play(string animation)
    {
        // Blend and CrossFade overloads below fill in a weight of 1 and a fade of 0.3 seconds when
        // these are not given.
        return Execute(AnimateConfig.Play(animation));
    }

    public bool Blend(string animation)
    {
        return Blend(animation, 1f);
    }

    public bool Blend(string animation, float targetWeight)
    {
        return Blend(animation, targetWeight, 0.3f);
    }

    public bool Blend(string animation, float targetWeight, float fadeLength)
    {
        return Execute(AnimateConfig.Blend(animation, targetWeight, fadeLength));
    }

    public bool CrossFade(string name)
    {
        return CrossFade(name, 0.3f);
    }

    public bool CrossFade(string name, float fadeLength)
    {
        return Execute(AnimateConfig.CrossFade(name, fadeLength));
    }

    public void Stop(string name)
    {
        if (string.IsNullOrEmpty(name) || mAnimations == null || mAnimations.Length <= 0)
        {
            return;
        }
        bool hasAnim = false;

        for (int i = 0; i < mAnimations.Length; i++)
        {
            var anim = mAnimations[i];
            if (anim.IsPlaying(name))
            {
                hasAnim = true;
                anim.Stop(name);
            }
        }
        // The end event fires only if some Animation was actually playing the clip.
        if (hasAnim)
            Fire(name);
    }

    // 是否有动画正在播放
    public bool isPlaying
    {
        get
        {
            if (mAnimations != null && mAnimations.Length > 0)
            {
                for (int i = 0; i < mAnimations.Length; i++)
                {
                    if (mAnimations[i].isPlaying)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    public bool IsPlaying(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            // An empty name asks whether anything is playing at all.
            return isPlaying;
        }
        if (mAnimations != null && mAnimations.Length > 0)
        {
            for (int i = 0; i < mAnimations.Length; i++)
            {
                if (mAnimations[i].IsPlaying(name))
                {
                    return true;
                }
            }
        }
        return false;
    }

    // 设置速度
    public bool SetSpeed(string name, float speed)
    {
        if (string.IsNullOrEmpty(name) || mAnimations == null || mAnimations.Length <= 0)
        {
            return false;
        }
        // Speed is set on every Animation that holds the state, but true comes back only if one of
        // them is playing it now. A false result does not mean nothing changed.
        bool isAnim = false;
        for (int i = 0; i < mAnimations.Length; i++)
        {
            var animation = mAnimations[i];
            var animState = animation[name];
            if (animState)
            {
                if (!isAnim)
                    isAnim = mAnimations[i].IsPlaying(name);
                animState.speed = speed;
            }
        }
        return isAnim;
    }

    // 跳帧
    public bool GotoFrame(string name, int frame)
    {
        if (mAnimations == null || mAnimations.Length <= 0 || string.IsNullOrEmpty(name) || frame < 0)
        {
            return false;
        }
        for (int i = 0; i < mAnimations.Length; i++)
        {
            Animation anim = mAnimations[i];
            AnimationState state = anim[name];
            if (!state)
            {
                continue;
            }
            AnimationClip clip = state.clip;
            if (!clip)
            {
                continue;
            }
            // This is frame divided by the total frame count. A 2 second clip at 30 fps has 60
            // frames, so frame 15 gives 0.25, and Sample applies that pose at once. True is
            // returned even if no Animation holds the state.
            state.normalizedTime = frame / (clip.frameRate * clip.length);
            anim.Sample();
        }
        return true;
    }

    public string clip
    {
        get
        {
            // Returns the name of the default clip of the first Animation that has one, or an
            // empty string.
            if (mAnimations != null && mAnimations.Length > 0)
            {
                for (int i = 0, c = mAnimations.Length; i < c; ++i)
                {
                    Animation a = mAnimations[i];
                    AnimationClip clip = a.clip;
                    if (clip != null)
                        return clip.name;
                }
            }
            return string.Empty;
        }
    }

    //是否拥有该动画
    public bool HasClip(string name)
    {
        if (mAnimations == null || mAnimations.Length <= 0 || string.IsNullOrEmpty(name))
        {
            return false;
        }
        for (int i = 0; i < mAnimations.Length; i++)
        {
            Animation anim = mAnimations[i];
            // Null entries are skipped, and a match on any one Animation is enough.
            if (anim != null && anim.GetClip(name) != null)
            {
                return true;
            }
        }
        return false;
    }

    public static AnimationEvents Get(GameObject obj)
    {
        return Get(obj, WrapMode.Loop);
    }

    public static AnimationEvents Get(GameObject obj, WrapMode mode)
    {
        if (obj == null)
        {
            return null;
        }
        // The component is reused or added, and the Animations, including those on inactive
        // children, are collected again on every call. Calling again therefore picks up changes to
        // the hierarchy, and each Animation gets a monitor bound to this component.
        var am = obj.GetComponent<AnimationEvents>();
        if (am == null)
        {
            am = obj.AddComponent<AnimationEvents>();
        }
        obj.GetComponents<Animation>(mAnimationBuffer);
        obj.GetComponentsInChildren<Animation>(true, mAnimationBuffer);
        var anims = mAnimationBuffer.ToArray();
        if (anims != null && anims.Length > 0)
        {
            for (int i = 0; i < anims.Length; i++)
            {
                AnimationMonitor.Create(anims[i], am);
            }
        }
        am.mAnimations = anims;
        mAnimationBuffer.Clear();
        return am;
    }
}
