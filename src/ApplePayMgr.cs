using System.Collections.Generic;
using UnityEngine;

// In-app purchase on iOS: Lua sets the charge (SetCharge, rmb) and asks for a product; the App
// Store's answer comes back here. The App Store is not rebuilt: its side here is a plain stand-in
// that lists no product and answers every request unpaid (ScriptState.ID.PAY_FAILED to Lua).
public class ApplePayMgr : MonoBehaviour
{
	static ApplePayMgr it;

	public static ApplePayMgr It
	{
		get
		{
			if (it == null)
			{
				it = new GameObject("ApplePayMgr").AddComponent<ApplePayMgr>();
				DontDestroyOnLoad(it.gameObject);
			}
			return it;
		}
	}

	// The products that the store offers.
	public List<string> productInfo = new List<string>();
	// The store's id of the last paid purchase.
	public string appPayId;
	public int chargeId;
	public float rmb;
	// The screen takes no input while a purchase is open.
	bool screenLocked;

	public void SetCharge(int id)
	{
		chargeId = id;
	}

	public void LockScreen(bool isLock)
	{
		screenLocked = isLock;
	}

	public void RequestApplePay(string productId)
	{
		LockScreen(true);
		appPayId = null;
		// The stand-in store: no purchase goes through.
		OnPayFailed(productId);
	}

	void OnPayFailed(string productId)
	{
		LockScreen(false);
		Debug.Log("[ApplePay] unpaid: " + productId + " (charge " + chargeId + ")");
		if (ScriptState.Instance != null)
			ScriptState.Instance.FireEvent(ScriptState.ID.PAY_FAILED, productId);
	}
}
