using System.Collections.Generic;

// Registering and unregistering the handlers of an event id.
public partial class EventManager
{
    // The handler gets the events of the id whose target is the given one (any target when null).
    public static void RegisterEvent(EventID key, Handler handler, object target)
    {
        int index = (int)key;
        if (handler == null || index < 0 || index >= mHandleListArray.Length) return;
        LinkedList<HandlerData> handlerList = mHandleListArray[index];
        if (handlerList == null) mHandleListArray[index] = handlerList = new LinkedList<HandlerData>();

        LinkedListNode<HandlerData> node = mFreeList.First;
        if (node != null) mFreeList.RemoveFirst();
        else node = new LinkedListNode<HandlerData>(new HandlerData());
        node.Value.handler = handler;
        node.Value.target = target;
        handlerList.AddLast(node);
    }

    // The node is emptied here and freed by the next FireEvent, which may be running now.
    public static void UnRegisterEvent(EventID key, Handler handler)
    {
        int index = (int)key;
        if (index < 0 || index >= mHandleListArray.Length || mHandleListArray[index] == null) return;
        foreach (HandlerData data in mHandleListArray[index])
        {
            if (data.handler == handler)
            {
                data.handler = null;
                data.target = null;
                return;
            }
        }
    }
}
