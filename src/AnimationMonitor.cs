/*
 * Sits beside one Animation component, gives each of its states a layer and wrap mode, and adds an
 * animation event at the last moment of each clip. When that event calls back, the name of a
 * non-looping state goes to the bound AnimationEvents, which turns it into an end event.
 */
using UnityEngine;

public class AnimationMonitor : MonoBehaviour
{

    private Animation mAnimation;

    private AnimationEvents mEvents;

    public static AnimationMonitor Create(Animation am, AnimationEvents events)
    {
        if (am == null)
        {
            return null;
        }
        // An existing monitor is kept without running Init again, but it is rebound to the latest
        // AnimationEvents.
        var lm = am.gameObject.GetComponent<AnimationMonitor>();
        if (lm == null)
        {
            lm = am.gameObject.AddComponent<AnimationMonitor>();
            lm.Init(am);
        }
        lm.mEvents = events;
        return lm;
    }

    private void OnAnimationClipEnd(AnimationEvent e)
    {
        AnimationState state = e.animationState;
        if (state == null || mEvents == null)
        {
            return;
        }
        // While the Animation stays at Loop as Init sets it, this skips looping states such as
        // idle, run and move, which never end.
        if (mAnimation.wrapMode == WrapMode.Loop && state.wrapMode == WrapMode.Loop)
        {
            return;
        }
        mEvents.AnimationClipEndNotify(mAnimation, state.name);
    }

    private void Init(Animation am)
    {
        mAnimation = am;
        mAnimation.wrapMode = WrapMode.Loop;
        var imr = am.GetEnumerator();
        while(imr.MoveNext())
        {
            AnimationState ast = imr.Current as AnimationState;
            if (ast == null)
            {
                continue;
            }
            ast.clip.wrapMode = WrapMode.Default;
            switch (ast.name)
            {
                // Movement states loop on layer 1. Every other state plays once on layer 2, so it
                // takes precedence over them while it runs.
                case "idle":
                case "run":
                case "move":
                    ast.layer = 1;
                    ast.wrapMode = WrapMode.Loop;
                    break;
                default:
                    ast.layer = 2;
                    ast.wrapMode = WrapMode.Once;
                    break;
            }
			var ael = new AnimationEvent();
			ael.time = ast.clip.length;
			ael.functionName = "OnAnimationClipEnd";
			ael.messageOptions = SendMessageOptions.DontRequireReceiver;
            // the clip is shared by every instance of the model: it gets its end event once
            if (System.Array.Find(ast.clip.events, e => e.functionName == ael.functionName) == null)
                ast.clip.AddEvent(ael);
        }
    }

}
