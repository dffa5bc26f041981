/*
 * On Start, resizes the UIWidget on this object to the scaled screen size, either full size or
 * with fixed margins taken off the height. It then moves the widget, and each listed scroll view,
 * by the size change. Without a UIWidget nothing happens.
 */
using UnityEngine;

using System.Collections.Generic;
public class BackgroudResize : MonoBehaviour {
    public List<UIScrollView> scroll;
    public bool isFullScreen;
    public UIWidget.Pivot scrollPivot = UIWidget.Pivot.Top;
	// Use this for initialization
	void Start () {
        UIWidget widge = transform.GetComponent<UIWidget>();
        if (widge == null)
        {
            return;
        }
        widge.pivot = UIWidget.Pivot.Top;

        int prwidth = widge.width;
        int prheight = widge.height;

        if (!isFullScreen)
        {
            widge.SetDimensions((int)(Screen.width * GTUIManagerBase.GetScreenScale_w()), (int)(Screen.height * GTUIManagerBase.GetScreenScale_h() - 120 - 60));
        }
        else
        {
            widge.SetDimensions((int)(Screen.width * GTUIManagerBase.GetScreenScale_w() + 1), (int)(Screen.height * GTUIManagerBase.GetScreenScale_h() + 1));
        }

        // Offsets are old size minus new size. For example, an old height of 600 and a new one of
        // 700 give -100, so y grows by 50 + 1 = 51.
        int widgeoffectW = prwidth - widge.width;
        int widgeoffectH = prheight - widge.height;

        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - widgeoffectH/2+1, transform.localPosition.z);
        if (scroll == null || scroll.Count == 0)
        {
            return;
        }

        for(int i = 0; i < scroll.Count; i++)
        {
            scroll[i].contentPivot = scrollPivot;
            UIPanel ipanel = scroll[i].GetComponent<UIPanel>();
            // Each scroll view moves by half of both size differences; the two-argument Vector3
            // also sets its z to 0.
            scroll[i].transform.localPosition = new Vector3(scroll[i].transform.localPosition.x - widgeoffectW / 2, scroll[i].transform.localPosition.y - widgeoffectH / 2);

            // The panel's Update is called directly, right after the move, instead of waiting for
            // the engine's own call.
            ipanel.Update();
        }
    }
	
}
