/*
 * Gives each NGUI window a depth band above the window before it. Windows are kept in a static
 * list; AjustDepth inserts the window into that list and renumbers its own panels from the new
 * depth, and OnDestroy removes it again.
 */
using UnityEngine;
using VeldaVel;
using System;
using System.Collections.Generic;


public class UIWindow : GameObjectMonitor {

	protected int m_depth;

    protected static BetterList<UIWindow> mWindowList = new BetterList<UIWindow>();

    public static Transform mCachedCamera = null;

    public static BetterList<UIWindow> list
    {
        get { return mWindowList; }
    }

    /// <summary>
    /// Subclasses can override these bounds to use another depth band; insertion stops before the
    /// first listed window whose depth exceeds default_max.
    /// </summary>
    protected virtual int default_min { get { return 0; } }
    protected virtual int default_max { get { return 10000; } }

    public int depth
    {
        get
        {
            return m_depth;
        }
    }

    public static Transform cachedCamera
    {
        get
        {
            // Looked up lazily from UICamera.eventHandler; if there is no handler, it stays null
            // and is retried on the next read.
            if (mCachedCamera == null)
            {
                UICamera handler = UICamera.eventHandler;
                if (handler != null)
                {
                    mCachedCamera = handler.transform;
                }
            }
            return mCachedCamera;
        }
    }

    protected override void AjustDepth() {
        base.AjustDepth();

		int i = 0;

		UIWindow preWindow = null;		//最后一个比界面的深度小的UI
		for (i=0;i<mWindowList.size;i++) {
			UIWindow unit = mWindowList [i];
			if (unit.depth > default_max) {
				break;
			}
			preWindow = unit;
		}
		mWindowList.Insert (i, this);
        // E.g. with default_min 0 and a previous window whose deepest panel is 15, m_depth starts
        // at 2, rises to 15, then becomes 17.
        m_depth = default_min + 2;

		if (preWindow != null) {
			mPanelBuffer.Clear ();		

			//按照上一个UI的位置设置本类的位置
            preWindow.cachedTransform.GetComponents<UIPanel>(mPanelBuffer);
            preWindow.cachedTransform.GetComponentsInChildren<UIPanel>(true, mPanelBuffer);
			foreach (var unit in mPanelBuffer) {
				if (unit.depth > m_depth) {
					m_depth = unit.depth;
				}
			}

			m_depth += 2;
		}
        mPanelBuffer.Clear();
        this.cachedTransform.GetComponents<UIPanel>(mPanelBuffer);
        this.cachedTransform.GetComponentsInChildren<UIPanel>(true, mPanelBuffer);
        if (mPanelBuffer.Count > 0)
        {
            // Panels get consecutive depths starting from depth in CompareFunc order, e.g. 17, 18,
            // 19, and the global panel list is then re-sorted to match.
            int f = depth;
            mPanelBuffer.Sort(UIPanel.CompareFunc);

            for (int i2 = 0; i2 < mPanelBuffer.Count; ++i2)
                mPanelBuffer[i2].SetDepth(f++);
            mPanelBuffer.Clear();
            UIPanel.list.Sort(UIPanel.CompareFunc);
        }
    }
    /// <summary>
    /// Cache the specific panels in the window.
    /// </summary>
    static private List<UIPanel> mPanelBuffer = new List<UIPanel>();

    protected override void OnDestroy()
    {
        base.OnDestroy();
        mWindowList.Remove(this);
    }
	public static UIWindow Load (string prefab, string name)
	{
		return GameObjectMonitor.Load<UIWindow>(prefab, name);
	}
    
    public virtual void Close() {
        UISprite[] infos = base.gameObject.GetComponentsInChildren<UISprite>();
        // Windows whose name contains UI_Camp are only hidden, so they stay in mWindowList; all
        // others are destroyed and leave the list through OnDestroy.
        if (base.gameObject.name.Contains("UI_Camp"))
            base.gameObject.SetActive(false);
        else
            GameObject.Destroy(base.gameObject);
    }
}
