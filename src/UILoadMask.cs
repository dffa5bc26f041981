/*
 * A lazily built full-screen load mask whose spinning child only appears after a lock has lasted
 * more than 0.8 seconds. The instance property creates an inactive object, adds this component and
 * runs Init once. Lock restarts the timer and sets the inherited lock flag, and Update counts time
 * while locked. UnLock destroys the whole object and clears the static reference, so the next
 * access builds a new one.
 */
using UnityEngine;

public class UILoadMask : UIFullScreenMask {
    private GameObject juhua;
    private TweenRotation juhua_rota;

    private static GameObject obj;
    public static UILoadMask mInstance;
    private float m_time;

    private void Init()
    {
        juhua = new GameObject("juhua");
        // The child starts hidden, so short locks never show it.
        juhua.SetActive(false);
        juhua.transform.parent = base.transform;

        UITexture tex = juhua.AddComponent<UITexture>();
        tex.mainTexture = FunctionClass.GetTexByPath("load.png");
        tex.MakePixelPerfect();

        juhua_rota = juhua.AddComponent<TweenRotation>();
        juhua_rota.to = Vector3.zero;
        juhua_rota.from = new Vector3(0, 0, 360);
        juhua_rota.style = UITweener.Style.Loop;

        BoxCollider box = juhua.AddComponent<BoxCollider>();
        // The collider spans the screen size times the UI manager's scale factors, rounded up; for
        // example, a scale of 1.5 at 1280 pixels wide gives 1920.
        box.size = new Vector3(Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_w() * Screen.width), Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_h() * Screen.height), 0);
        Luncher.AddToUIRoot(base.transform);
    }

    public static UILoadMask instance
    {
        get
        {
            if (mInstance == null)
            {
                obj = new GameObject("LoadMask");
                obj.SetActive(false);
                mInstance = obj.AddComponent<UILoadMask>();

                mInstance.Init();
            }

            return mInstance;
        }
    }

    public void Lock(int depth)
    {
        this.depth = depth;
        // The tween start angle is reset on every lock.
        juhua_rota.from = new Vector3(0, 0, 360);
        m_time = 0;
        mLocked = true;
    }

    public void UnLock()
    {
        Destroy(base.gameObject);
        mInstance = null;
    }

    private void Update()
    {
        base.Update();
        if (mLocked)
        {
            m_time += Time.deltaTime;
            if (m_time > 0.8f)
            {
                juhua.SetActive(true);
            }
        }
    }
}
