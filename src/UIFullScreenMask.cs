using UnityEngine;

// The base of the full-screen masks that keep input from the UI while a request runs: a mask shows
// (its object is active) while its depth is not 0.
public class UIFullScreenMask : MonoBehaviour
{
    protected bool mLocked;
    private int mDepth;

    public int depth
    {
        get { return mDepth; }
        set
        {
            mDepth = value;
            gameObject.SetActive(value != 0);
        }
    }

    // The masks' own frame work (the spinner's delay) goes in their Update.
    protected virtual void Update()
    {
    }
}
