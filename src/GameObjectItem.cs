using UnityEngine;

// A pooled game object (GameObjectPool); it is handed out again once it has been deactivated.
public class GameObjectItem : MonoBehaviour
{
    Transform mTrans;

    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null)
            {
                mTrans = transform;
            }
            return mTrans;
        }
    }

    // Shows the object from the start: it is switched off and on, so its effects begin again.
    public void Play()
    {
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
