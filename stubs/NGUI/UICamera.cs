// Stand-in for the NGUI UI toolkit: UICamera, which turns the engine stand-in's input (mouse button 0
// or the first touch) into OnPress(bool) and OnDrag(Vector2 screen delta) messages to the object
// whose box collider is under the touch (the highest widget depth wins), and UIEventListener, which
// hands those messages to delegates.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static List<UICamera> list = new List<UICamera>();
    // The camera of the event being handled.
    public static Camera currentCamera;
    public static Vector2 lastTouchPosition;

    GameObject mPressed;
    bool mDown;

    public static UICamera eventHandler { get { return list.Count > 0 ? list[0] : null; } }
    public Camera cachedCamera { get { return GetComponent<Camera>(); } }

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    void Update()
    {
        if (eventHandler != this) return;
        bool down = Input.touchCount > 0 || Input.GetMouseButton(0);
        Vector2 pos = Input.touchCount > 0 ? Input.GetTouch(0).position : (Vector2)Input.mousePosition;
        currentCamera = cachedCamera;
        if (down && !mDown)
        {
            lastTouchPosition = pos;
            mPressed = Raycast(pos);
            if (mPressed != null) mPressed.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
        }
        else if (down && mPressed != null && pos != lastTouchPosition)
        {
            Vector2 delta = pos - lastTouchPosition;
            lastTouchPosition = pos;
            mPressed.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
        }
        else if (!down && mDown)
        {
            if (mPressed != null) mPressed.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
            mPressed = null;
        }
        mDown = down;
    }

    // The object whose box collider covers the screen point.
    GameObject Raycast(Vector2 pos)
    {
        GameObject hit = null;
        int best = int.MinValue;
        foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
        {
            if (!box.enabled) continue;
            Vector3 lo = box.center - box.size * 0.5f, hi = box.center + box.size * 0.5f;
            Vector3 a = cachedCamera.WorldToScreenPoint(box.transform.TransformPoint(lo));
            Vector3 b = cachedCamera.WorldToScreenPoint(box.transform.TransformPoint(hi));
            if (pos.x < Mathf.Min(a.x, b.x) || pos.x > Mathf.Max(a.x, b.x) || pos.y < Mathf.Min(a.y, b.y) || pos.y > Mathf.Max(a.y, b.y)) continue;
            UIWidget w = box.GetComponent<UIWidget>();
            int depth = w != null ? w.depth : 0;
            if (depth >= best) { best = depth; hit = box.gameObject; }
        }
        return hit;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
