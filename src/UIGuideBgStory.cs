/*
 * A component reached through Intance, which creates it on first use.
 */
using UnityEngine;

// The guide's story background page.
public class UIGuideBgStory : MonoBehaviour
{
    private static UIGuideBgStory _mInstance = null;

    public static UIGuideBgStory Intance
    {
        get
        {
            // Unity's == null is also true for a destroyed component, so a destroyed instance is
            // replaced by a new GameObject.
            if (_mInstance == null) _mInstance = new GameObject("UIGuideBgStory").AddComponent<UIGuideBgStory>();
            return _mInstance;
        }
    }
}
