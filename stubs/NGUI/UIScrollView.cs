// Stand-in for the NGUI UI toolkit: UIScrollView (moves its panel's content) and SpringPanel (moves a
// panel towards a position over the following frames).
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

    public UIPanel panel { get { return GetComponent<UIPanel>(); } }

    // Moves the content by the offset (local units): the panel's transform moves with it and its
    // clip region the other way, so the region keeps its place on the screen.
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        panel.clipOffset -= (Vector2)relative;
    }

    // Puts the content's corner at contentPivot on the same corner of the clip region.
    public void ResetPosition()
    {
        UIPanel p = panel;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, false);
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        Vector4 c = p.baseClipRegion;
        float x = c.x + p.clipOffset.x + (pv.x - 0.5f) * c.z, y = c.y + p.clipOffset.y + (pv.y - 0.5f) * c.w;
        MoveRelative(new Vector3(x - (b.min.x + pv.x * b.size.x), y - (b.min.y + pv.y * b.size.y)));
    }

    // A drag on the scroll view (a screen delta from UICamera) scrolls it vertically.
    void OnDrag(Vector2 delta)
    {
        Camera cam = UICamera.currentCamera;
        if (cam == null) return;
        Vector3 a = cam.ScreenToWorldPoint(Vector3.zero), b = cam.ScreenToWorldPoint(new Vector3(0f, delta.y));
        if (transform.parent != null) { a = transform.parent.InverseTransformPoint(a); b = transform.parent.InverseTransformPoint(b); }
        MoveRelative(new Vector3(0f, b.y - a.y));
    }
}

public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 before = transform.localPosition;
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.deltaTime));
        if ((after - target).sqrMagnitude < 0.0001f) { after = target; enabled = false; }
        transform.localPosition = after;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.clipOffset -= (Vector2)(after - before);
    }
}
