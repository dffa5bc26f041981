/*
 * Tracks whether any camera currently renders this object, through Unity's visibility callbacks.
 */
using UnityEngine;

public class RenderMonitor : MonoBehaviour
{
    public bool isVisible { get; set; }
    void OnBecameVisible()
    {
        isVisible = true;
    }
    void OnBecameInvisible()
    {
        isVisible = false;
    }
}
