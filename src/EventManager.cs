/*
 * Pairs a pooled event object with a static dispatcher. Callers take a ClientEvent from Create,
 * attach values with Set, and pass it to FireEvent. FireEvent calls each matching handler
 * registered for the event's id and then hands the event back to the pool through Release. Float
 * and Vector3 values are boxed in GenericValue wrappers. These wrappers come from static pools and
 * go back to them on release, so normal traffic reuses objects instead of allocating new ones. All
 * pools are static and unsynchronized.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// A message system that allows us to fire off generic messages and watch for their arrival.
public class ClientEvent
{
    // Constructors
    private ClientEvent() { mDatas = new object[System.Enum.GetNames(typeof(NameID)).Length];}
    // Attributes
    private object[] mDatas;
    protected EventID mid = EventID.Error;
    public EventID id { get { return mid; } }
    protected object mTarget;
    public object target { get { return mTarget; } }
    static private BetterList<GenericValue<float>>   _floatList  = new BetterList<GenericValue<float>>();
    static private BetterList<GenericValue<Vector3>> _vectorList = new BetterList<GenericValue<Vector3>>();
    static private BetterList<ClientEvent> _eventList  = new BetterList<ClientEvent>();

    public static ClientEvent Create(EventID id) { return Create(id, null); }

    public static ClientEvent Create(EventID id, object t)
    {
        // Error marks an event that is free in the pool, so an event can never be created with
        // that id.
        if (id == EventID.Error) return null;

        ClientEvent evt = null;

        if (_eventList.size > 0)
        {
            // Takes from the end of the pool so removal does not shift the other elements.
            int index = _eventList.size - 1;
            evt = _eventList[index];
            _eventList.RemoveAt(index);
        }
        else
        {
            evt = new ClientEvent();
        }

        evt.mid = id;
        evt.mTarget = t;
        return evt;
    }

    public static void Release(ClientEvent _event)
    {
        // Release sets mid back to Error, so a second Release of the same object returns here and
        // does not add it to the pool twice.
        if (_event == null || _event.mid == EventID.Error) return;

        _event.mid = EventID.Error;

        //释放参数
        object[] datas = _event.mDatas;
        if (datas != null && datas.Length > 0)
        {
            for (int i = 0; i < datas.Length; ++i)
            {
                object data = datas[i];

                if (data != null)
                {
                    // Only the float and Vector3 wrappers are pooled for reuse by the Set
                    // overloads; any other value in a slot is simply dropped.
                    if (data is GenericValue<float>)
                    {
                        _floatList.Add(data as GenericValue<float>);
                    }
                    else if (data is GenericValue<UnityEngine.Vector3>)
                    {
                        _vectorList.Add(data as GenericValue<Vector3>);
                    }

                    datas[i] = null;
                }
            }
        }

        _eventList.Add(_event);
    }

    /// <summary>
    /// Keys outside the slot range are ignored silently, and the method returns this so calls can
    /// be chained.
    /// </summary>
    public ClientEvent Set(NameID key, object value)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length)
        {
            mDatas[index] = value;
        }
        return this;
    }

    public ClientEvent Set(NameID key, float value)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length)
        {
            GenericValue<float> data = null;
            if (_floatList.size > 0)
            {
                int id = _floatList.size - 1;
                data = _floatList[id];
                // The pooled wrapper is refilled with the new value before it is taken out of the
                // pool and stored.
                data.Value = value;
                _floatList.RemoveAt(id);
            }
            else data = new GenericValue<float>(value);
            mDatas[index] = data;
        }
        return this;
    }

    /// <summary>
    /// Booleans are stored as float 1 or 0, so GetBoolean and GetInt can read them back.
    /// </summary>
    public ClientEvent Set(NameID key, bool value) { return Set(key, (float)(value ? 1 : 0)); }

    public ClientEvent Set(NameID key, Vector3 value)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length)
        {
            GenericValue<Vector3> data = null;
            if (_vectorList.size > 0)
            {
                int id = _vectorList.size - 1;
                data = _vectorList[id];
                data.Value = value;
                _vectorList.RemoveAt(id);
            }
            else data = new GenericValue<Vector3>(value);

            mDatas[index] = data;
        }
        return this;
    }

    public object GetObject(NameID key)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length) return mDatas[index];
        return null;
    }

    public string GetString(NameID key) { return GetObject(key) as string; }

    /// <summary>
    /// Returns 0 for an unset slot, for a key out of range, or for a value that was stored through
    /// Set(object) and is not a float wrapper.
    /// </summary>
    public float GetFloat(NameID key)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length)
        {
            object v = mDatas[index];
            if (v is GenericValue<float>) return (v as GenericValue<float>).Value;
        }

        return 0;
    }

    public Vector3 GetVector3(NameID key)
    {
        int index = (int)key;
        if (index >= 0 && index < mDatas.Length)
        {
            object v = mDatas[index];
            if (v is GenericValue<Vector3>) return (v as GenericValue<Vector3>).Value;
        }

        return Vector3.zero;
    }

    /// <summary>
    /// Truncates toward zero, so a stored 2.7 reads as 2, and 0.5 reads as 0, which GetBoolean
    /// treats as false.
    /// </summary>
    public int GetInt(NameID key) { return (int)GetFloat(key); }
    public bool GetBoolean(NameID key) { return GetInt(key) > 0; }
}

public partial class EventManager
{
    public delegate void Handler(ClientEvent param);

    // Class that is used to hold invoke data.
    private class HandlerData
    {
        public Handler handler;
        public object target;
    }

    private static LinkedList<HandlerData>[] mHandleListArray = null;
    private static LinkedList<HandlerData> mFreeList = new LinkedList<HandlerData>();
    static EventManager()
    {
        // One handler list per EventID name except one; an id whose integer value reaches the
        // array length is ignored by FireEvent and UnRegisterAll.
        mHandleListArray = new LinkedList<HandlerData>[System.Enum.GetNames(typeof(EventID)).Length - 1];
    }
    public static void RegisterEvent(EventID key, Handler handler) { RegisterEvent(key, handler, null); }

    public static void UnRegisterAll(EventID eid)
    {
        int index = (int)eid;
        if (index < 0 || index >= mHandleListArray.Length) return;
        LinkedList<EventManager.HandlerData> handlerList = mHandleListArray[index];

        if (handlerList != null)
        {
            LinkedListNode<EventManager.HandlerData> delNode = null;
            LinkedListNode<EventManager.HandlerData> node = handlerList.First;

            // Next is read before Remove, because Remove detaches the node and clears its links;
            // the handler and target are cleared first so the freed node keeps no references.
            while (node != null)
            {
                delNode = node;
                HandlerData data = node.Value;
                data.handler = null;
                data.target = null;
                node = node.Next;
                handlerList.Remove(delNode);
                mFreeList.AddLast(delNode);
            }
        }
    }

    /// <summary>
    /// Handlers whose target is null receive every event of the id; the others only receive events
    /// whose target is the same reference. Nodes whose handler was cleared are removed and freed
    /// during the walk.
    /// </summary>
    public static void FireEvent(ClientEvent param)
    {
        if (param == null) return;
        int index = (int)param.id;
        if (index >= 0 && index < mHandleListArray.Length)
        {
            LinkedList<EventManager.HandlerData> handlerList = mHandleListArray[index];

            if (handlerList != null)
            {
                LinkedListNode<EventManager.HandlerData> delNode = null;
                LinkedListNode<EventManager.HandlerData> node = handlerList.First;

                while (node != null)
                {
                    delNode = node;
                    HandlerData data = node.Value;
                    // Stepping ahead before the handler runs keeps the walk valid when the current
                    // node is removed below.
                    node = node.Next;

                    if (data.handler == null)
                    {
                        handlerList.Remove(delNode);
                        mFreeList.AddLast(delNode);
                    }
                    else if (data.target == null || param.target == data.target)
                    {
                        data.handler(param);
                    }
                }
            }
        }

        // The event is returned to the pool even when no handler ran, so handlers must not keep
        // the event or its wrapped values after they return.
        ClientEvent.Release(param);
    }


}
