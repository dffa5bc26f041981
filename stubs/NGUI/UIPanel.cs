// Stand-in for the NGUI UI toolkit: UIPanel (a depth that orders panels, and a clip region that a
// scroll view moves).
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    // Every enabled panel, ordered by depth when sorted with CompareFunc.
    public static List<UIPanel> list = new List<UIPanel>();

    public int depth;
    // The clipped area in the panel's local space: centre x, y and size z (width), w (height).
    public Vector4 baseClipRegion = new Vector4(0f, 0f, 300f, 200f);
    // How far the content has been scrolled: the clip region moves by it while the panel's
    // transform moves the other way.
    public Vector2 clipOffset;
    float mAlpha = 1f;

    public override float alpha { get { return mAlpha; } set { mAlpha = value; } }

    public static int CompareFunc(UIPanel a, UIPanel b)
    {
        if (a == b) return 0;
        if (a.depth != b.depth) return a.depth < b.depth ? -1 : 1;
        return a.GetInstanceID() < b.GetInstanceID() ? -1 : 1;
    }

    public void SetDepth(int d)
    {
        depth = d;
    }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable() { list.Remove(this); }

    // Nothing is drawn, so there is no geometry to rebuild; keeps the panel list in depth order.
    public void Update()
    {
        list.Sort(CompareFunc);
    }
}
