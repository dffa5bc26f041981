using UnityEngine;

// The BC channel SDK on Android: sign-in (Login; the SDK answers onLoginSuccess or onLoginError) and
// the Google Play recharge, both through CallAndroidMethod. The SDK is not rebuilt: its Android side
// here is a plain stand-in that signs nobody in (a login answers onLoginError) and takes no payment
// (a recharge fails). The answers reach Lua through ScriptState.FireEvent.
public class BCSDK : MonoBehaviour
{
	public enum MetholdID
	{
		Login = 1,
		GPRecharge = 2,
	}

	// The events fired to Lua when the SDK has started and when a user has signed in.
	public static readonly ScriptState.ID startEvent = ScriptState.ID.SDK_START;
	public static readonly ScriptState.ID userEvent = ScriptState.ID.SDK_USER;

	static BCSDK instance;

	public static BCSDK Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new GameObject("BCSDK").AddComponent<BCSDK>();
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}

	public int UserID;
	public string Session;

	void Start()
	{
		Fire(startEvent, "BCSDK");
	}

	public void Login()
	{
		CallAndroidMethod(MetholdID.Login, "");
	}

	public void GPRecharge()
	{
		CallAndroidMethod(MetholdID.GPRecharge, "");
	}

	public void CallAndroidMethod(MetholdID id, string param)
	{
		CallAndroidMethod((int)id, param);
	}

	// The stand-in Android side: a login fails, a recharge is not paid.
	public void CallAndroidMethod(int id, string param)
	{
		if (id == (int)MetholdID.Login)
			onLoginError("sign-in is not available");
		else if (id == (int)MetholdID.GPRecharge)
			Fire(ScriptState.ID.PAY_FAILED, param);
	}

	public void onLoginSuccess(string session)
	{
		Session = session;
		Fire(userEvent, session);
	}

	public void onLoginError(string msg)
	{
		UserID = 0;
		Session = null;
		Fire(ScriptState.ID.SDK_LOGIN_ERROR, msg);
	}

	static void Fire(ScriptState.ID id, string text)
	{
		Debug.Log("[BCSDK] " + id + " " + text);
		if (ScriptState.Instance != null)
			ScriptState.Instance.FireEvent(id, text);
	}
}
