using UnityEngine;

// A view's root component: loads the view into the UI and gives it its depth.
public class GameObjectMonitor : MonoBehaviour
{
	private Transform mTrans;

	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null)
				mTrans = transform;
			return mTrans;
		}
	}

	protected virtual void AjustDepth()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	// Loads the view under the UI root, names it, adds T and adjusts its depth; null when the view is missing.
	public static T Load<T>(string prefab, string name) where T : GameObjectMonitor
	{
		GameObject go = ResourcesLoader.Load<GameObject>(prefab, true);
		if (go == null)
			return null;
		go.name = name;
		Luncher.AddToUIRoot(go.transform);
		T monitor = go.AddComponent<T>();
		monitor.AjustDepth();
		return monitor;
	}
}
