using UnityEngine;
using VeldaVel.AutoUpdate;
using VeldaVel.God;
using VeldaVel.Res;

// The game's root component, the one the player creates: it checks the package's version, updates
// the resources from the update server, then starts the launcher.
public class CyriZoApp : MonoBehaviour
{
	public static CyriZoApp It;

	// The package download under way, whose progress is shown.
	public WWW wwwDone;

	bool _started;

	void Awake()
	{
		It = this;
	}

	// The driver and the updater set their It in their Start, so the update begins a frame later.
	void Start()
	{
		UpdateCfg.It.Init();
		gameObject.AddComponent<CoroutineDriver>();
		gameObject.AddComponent<Updater>();
	}

	void Update()
	{
		if (wwwDone != null && !wwwDone.isDone)
		{
			SetProgress(wwwDone.progress);
		}
		if (_started || Updater.It == null || CoroutineDriver.It == null)
		{
			return;
		}
		_started = true;
		Updater.It.SetListener(new UpdaterListener());
		StartCoroutine(new TaskDownApk().DownApk());
	}

	// The package is current: the tables and scripts are updated next.
	public void SetDownTable()
	{
		Updater.It.StartUpdate();
	}

	// The update is over: the bundles' dependency list is read from the download folder.
	public void InitLuncher()
	{
		SAssetBundleMgr.It.LoadDependFile(ResourcesMgr.GetABFullNameInExternPath("depend.json"));
		gameObject.AddComponent<Luncher>();
	}

	public void SetProgress(float progress)
	{
		Debug.Log("progress: " + (int)(progress * 100) + "%");
	}

	public void Log(string text)
	{
		Debug.Log(text);
	}
}
