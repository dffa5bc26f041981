/*
 * A lazily built, active full-screen mask with a screen-sized collider and an empty texture child.
 * Lock sets the inherited depth and restarts a timer. Update drops the depth back to zero once
 * more than three seconds have passed. UnLock zeroes the depth, destroys the object and clears the
 * static reference.
 */
using UnityEngine;

public class UINetMask : UIFullScreenMask
{
    private GameObject juhua;
    private TweenRotation juhua_rota;
    private static GameObject obj;
    public static UINetMask mInstance;
    private float m_time;
    private void Init()
    {
        juhua = new GameObject("net_mask");
        juhua.transform.parent = base.transform;
        UITexture tex = juhua.AddComponent<UITexture>();
        BoxCollider box = juhua.AddComponent<BoxCollider>();
        box.size = new Vector3(Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_w() * Screen.width), Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_h() * Screen.height), 0);
        Luncher.AddToUIRoot(base.transform);
    }

    public static UINetMask instance
    {
        get
        {
            if (mInstance == null)
            {
                obj = new GameObject("NetMask");
                obj.SetActive(true);
                mInstance = obj.AddComponent<UINetMask>();

                mInstance.Init();
            }

            return mInstance;
        }
    }

    public void Lock(int depth)
    {
        this.depth = depth;
        // The timer keeps running while unlocked, so it must be reset here; the three-second limit
        // counts from the latest Lock.
        m_time = 0f;
    }

    public void UnLock()
    {
        depth = 0;
        GameObject.Destroy(base.gameObject);
        mInstance = null;
    }

    void Update()
    {
        m_time += Time.deltaTime;
        if (depth != 0 && m_time > 3f)
            depth = 0;
    }
}
