/*
 * Carries an event ID with named values and, at construction, builds a callback that turns a
 * bean's values into a client event and fires it through EventManager.
 */
using System;
using UnityEngine;

/// <summary>
/// 交互数据通用类
/// </summary>
public class NetBean
{
    public Item[] items;
    public EventID eventID;

    public Action<NetBean> action;

    public class Item
    {
        public object value;
        public NameID nameID;

    }

    public NetBean(EventID eventID, Item[] item)
    {
        this.eventID = eventID;
        items = item;
        // The callback reads from the bean passed to it, not from this instance; Vector3, float
        // and bool values are unboxed to their typed Set overloads, and anything else goes through
        // the object overload.
        action = (bean) =>
        {
            ClientEvent clientEvent = ClientEvent.Create(bean.eventID);
            for (int i = 0; i < bean.items.Length; i++)
            {
                Item entry = bean.items[i];
                if (entry.value is Vector3)
                    clientEvent.Set(entry.nameID, (Vector3)entry.value);
                else if (entry.value is float)
                    clientEvent.Set(entry.nameID, (float)entry.value);
                else if (entry.value is bool)
                    clientEvent.Set(entry.nameID, (bool)entry.value);
                else
                    clientEvent.Set(entry.nameID, entry.value);
            }

            EventManager.FireEvent(clientEvent);
        };
    }

    static Action<NetBean> un;

    private NetBean()
    {

    }
}
