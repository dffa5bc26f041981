// Stand-in for the NGUI UI toolkit: NGUIMath (pivots and widget bounds) and NGUITools (layers).
using UnityEngine;

public static class NGUIMath
{
    // Where the pivot lies in the widget: 0..1 from the left and from the bottom.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        int i = (int)pv;
        return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
    }

    // The bounds of every widget under (and on) the transform, in the transform's local space.
    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
    {
        bool any = false;
        Vector3 min = Vector3.zero, max = Vector3.zero;
        foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>(considerInactive))
        {
            if (!considerInactive && !w.enabled) continue;
            w.GetLocalCorners(out Vector3 lo, out Vector3 hi);
            foreach (Vector3 c in new[] { lo, hi, new Vector3(lo.x, hi.y), new Vector3(hi.x, lo.y) })
            {
                Vector3 p = trans.InverseTransformPoint(w.cachedTransform.TransformPoint(c));
                min = any ? Vector3.Min(min, p) : p;
                max = any ? Vector3.Max(max, p) : p;
                any = true;
            }
        }
        var b = new Bounds();
        b.SetMinMax(min, max);
        return b;
    }
}

public static class NGUITools
{
    // Puts the object and everything under it on the layer.
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform) SetLayer(child.gameObject, layer);
    }
}
