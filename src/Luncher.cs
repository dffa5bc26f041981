using SLua;
using UnityEngine;

// Starts the game once the update is over: the Lua VM with every binding, then the main script.
public class Luncher : MonoBehaviour
{
	private static UICamera mUICamera;
	private static Camera mSceneCamera;
	LuaSvr luaSvr;

	void Start()
	{
		Debug.Log("Luncher started");
		MakeUIRoot();
		luaSvr = new LuaSvr();
		new ScriptState(luaSvr.luaState).RunMain();
	}

	// The game is over: the Lua state closes with it.
	void OnDestroy()
	{
		if (luaSvr != null)
		{
			ScriptState.Instance = null;
			luaSvr.luaState.Dispose();
		}
	}

	// The camera of the UI, under the UI root (made at the start, or when first asked for).
	public static UICamera uiCamera
	{
		get
		{
			MakeUIRoot();
			return mUICamera;
		}
	}

	// The UI root, 720 UI units high, with an orthographic camera of size 1 under it.
	static void MakeUIRoot()
	{
		if (mUICamera != null)
			return;
		GameObject root = new GameObject("UIRoot");
		root.AddComponent<UIRoot>();
		DontDestroyOnLoad(root);
		GameObject cam = new GameObject("Camera");
		cam.transform.SetParent(root.transform, false);
		Camera c = cam.AddComponent<Camera>();
		c.orthographic = true;
		c.orthographicSize = 1f;
		mUICamera = cam.AddComponent<UICamera>();
	}

	// The camera of the 3-D scene, made when first asked for.
	public static Camera sceneCamera
	{
		get
		{
			if (mSceneCamera == null)
				mSceneCamera = new GameObject("SceneCamera").AddComponent<Camera>();
			return mSceneCamera;
		}
	}

	public static Transform sceneCameraTransform
	{
		get { return sceneCamera.transform; }
	}

	// Puts a UI object under the UI root.
	public static void AddToUIRoot(Transform t)
	{
		t.SetParent(uiCamera.transform.parent, false);
	}
}
