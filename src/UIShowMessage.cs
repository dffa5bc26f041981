/*
 * Shows short floating messages by cloning a hidden template item from a message box prefab that
 * is loaded once. ShowMessage skips text equal to the last text shown. Each clone's UIMsgDestroy
 * removes the clone after two seconds and clears msginfo, which lets the same text appear again.
 */
using UnityEngine;

public class UIShowMessage : MonoBehaviour
{
    protected static UIShowMessage mInstance;

    public static UIShowMessage Intance
    {
        get 
        {
            if (mInstance == null)
            {
                GameObject temp = ResourcesLoader.Load<GameObject>("UI/Dialog/messageBox1", true);
                Luncher.AddToUIRoot(temp.transform);
                mInstance = temp.AddComponent<UIShowMessage>();
            }
            return mInstance; 
        }
    }

    protected string lastmsg;

    public string msginfo
    {
        get { return lastmsg; }
        set { lastmsg = value; }
    }

    protected Transform msgbase;
    void OnEnable()
    {
        // The template stays hidden; only its clones are shown.
        msgbase = transform.Find("item");
        msgbase.gameObject.SetActive(false);
    }

    public void ShowMessage(string msg)
    {
        if (lastmsg != msg)
        {
            lastmsg = msg;
            GameObject newMsg = GTTools.Clone(msgbase, msg, false);
            newMsg.GetComponent<UILabel>().text = msg;
            newMsg.GetComponent<UIMsgDestroy>().Invoke("Destroy", 2f);
        }
    }

}
