// Stand-in for the NGUI UI toolkit: the tweens. They hold their settings; nothing is animated.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;
}
