using UnityEngine;
public class Test_UNGZIP : MonoBehaviour {
    public string path = "C:/workspace/zip/ALLAB.zip";
    public string unpath = "C:/workspace/zip/";
	// Use this for initialization
	void Start () {
        UNGZIP.StartUNZIP(UnzipCallback, path, unpath);
    }

    void UnzipCallback(string errorInfo,int progress = 0)
    {
        Debug.Log(string.Format("errorInfo = {0} progress = {1}",errorInfo, progress));
    }
	// Update is called once per frame
	void Update () {
	
	}
}
