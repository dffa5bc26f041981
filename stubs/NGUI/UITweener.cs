// Stand-in for the NGUI UI toolkit: tweens that play on the frame clock (UITweener, TweenRotation).
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float duration = 1f;
    float mFactor;

    // How far the tween has run (0..1; 0..2 for ping-pong, back from 2).
    public float tweenFactor { get { return mFactor; } }

    void Update()
    {
        mFactor += duration > 0f ? Time.deltaTime / duration : 1f;
        if (style == Style.Loop) mFactor -= Mathf.Floor(mFactor);
        else if (style == Style.PingPong) mFactor %= 2f;
        else if (mFactor >= 1f) { mFactor = 1f; enabled = false; }
        OnUpdate(mFactor > 1f ? 2f - mFactor : mFactor);
    }

    protected abstract void OnUpdate(float factor);
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(from, to, factor));
    }
}
