// Stand-in for the NGUI UI toolkit: UIRoot (the top of a UI tree); list holds the enabled roots.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public static List<UIRoot> list = new List<UIRoot>();

    // The UI's height in UI units: the root scales so that it fills a camera of orthographic size 1.
    public int manualHeight = 720;

    void OnEnable() { list.Add(this); Update(); }
    void OnDisable() { list.Remove(this); }
    void Update() { transform.localScale = Vector3.one * (2f / manualHeight); }
}
