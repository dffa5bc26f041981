/*
 * Destroys its own message object and clears the shared last message so the same text can be shown
 * again.
 */
using UnityEngine;

public class UIMsgDestroy : MonoBehaviour
{

    public UIMsgDestroy()
    {
        
    }

    //把自身销毁了
    public void Destroy()
    {
        UIShowMessage.Intance.msginfo = null;
        if (null != this)
        {
            GameObject.Destroy(this.gameObject);
        }
    }
}
