using UnityEngine;

// The UI's screen scale: the UI root keeps its manual height in UI units whatever the screen, so
// one screen pixel is this many UI units.
public class GTUIManagerBase
{
	public static float GetScreenScale_w()
	{
		return GetScreenScale_h();
	}

	public static float GetScreenScale_h()
	{
		return UIRoot.list.Count > 0 ? (float)UIRoot.list[0].manualHeight / Screen.height : 1f;
	}
}
