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
        action = (NetBean) =>
        {
            ClientEvent clientEvent = ClientEvent.Create(NetBean.eventID);
            for (int i = 0; i < NetBean.items.Length; i++)
            {
                Item item1 = NetBean.items[i];
                if (item1.value is Vector3)
                    clientEvent.Set(item1.nameID, (Vector3)item1.value);
                else if (item1.value is float)
                    clientEvent.Set(item1.nameID, (float)item1.value);
                else if (item1.value is bool)
                    clientEvent.Set(item1.nameID, (bool)item1.value);
                else
                    clientEvent.Set(item1.nameID, item1.value);
            }

            EventManager.FireEvent(clientEvent);
        };
    }

    static Action<NetBean> un;

    private NetBean()
    {

    }
}
