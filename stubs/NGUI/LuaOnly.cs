// Stand-in for the NGUI types that only the game's Lua side uses: no file of the game names a member
// of them, so each stands as a type (with its NGUI base) for the Lua bindings.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget { }

public class UIToggle : UIWidgetContainer { }

public class UITable : UIWidgetContainer { }

public class UIInput : MonoBehaviour { }

public class UICenterOnChild : MonoBehaviour { }

public class UICenterOnClick : MonoBehaviour { }

public class UIWrapContent : MonoBehaviour { }

public class TweenAlpha : UITweener { protected override void OnUpdate(float factor) { } }

public class TweenPosition : UITweener { protected override void OnUpdate(float factor) { } }

public class TweenScale : UITweener { protected override void OnUpdate(float factor) { } }

public class TweenWidth : UITweener { protected override void OnUpdate(float factor) { } }

public static class Localization { }

public class EventDelegate { }
