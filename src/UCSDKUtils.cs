using UnityEngine;

// The channel SDK of the Android package (sign-in, role data, events, the overseas pay). The SDK
// is not rebuilt: its side here is a plain stand-in that signs nobody in (a login fails) and takes
// no payment (a purchase fails); the answers reach Lua through ScriptState.FireEvent.
public class UCSDKUtils : SingletonIns<UCSDKUtils>
{
	public const int Channel_ID = 999;
	public const int HaiWaiChanel_ID = 1000;
	public const int BeiJingChanel_ID = 1001;
	public const int WeiYingChanel_ID = 1002;
	public const int CWHChanel_ID = 1003;
	public const int BCChanel_ID = 1004;

	public void InitSDK()
	{
		Fire(ScriptState.ID.SDK_START, "UCSDK");
	}

	// The screen's orientation belongs to the device; nothing turns here.
	public void ChageOrientation(bool landscape)
	{
	}

	public void LoginSDK()
	{
		Fire(ScriptState.ID.SDK_LOGIN_ERROR, "UCSDK: sign-in is not available");
	}

	// Nobody is signed in, so there is nothing to sign out.
	public void LogoutSDK(bool exit)
	{
	}

	public void ExitSDK()
	{
		Application.Quit();
	}

	// The role's data for the channel's statistics: the stand-in keeps none.
	public void SumitRoleData(string roleId, string roleName, long roleLevel, long zoneId, string zoneName, string createTime)
	{
	}

	public void HaiWaiLogin()
	{
		Fire(ScriptState.ID.SDK_LOGIN_ERROR, "UCSDK: overseas sign-in is not available");
	}

	public void HaiWaiLogOff()
	{
	}

	// An event for the channel's statistics: the stand-in keeps none.
	public void TrackEvent(string name, string value)
	{
	}

	public void HaiWaiPay(int chargeId, long roleId, string productId, string productName, float price)
	{
		Fire(ScriptState.ID.PAY_FAILED, productId);
	}

	static void Fire(ScriptState.ID id, string text)
	{
		Debug.Log("[UCSDK] " + id + " " + text);
		if (ScriptState.Instance != null)
			ScriptState.Instance.FireEvent(id, text);
	}
}
