/*
 * Passes Unity frame ticks to Lua. The Clocker singleton creates a persistent "Clock" object. Its
 * ClockGameObject looks up the Lua functions ClockerUpdate and ClockerFixedUpdate at Start and
 * calls them on every Update and FixedUpdate.
 */
using UnityEngine;
using SLua;

class ClockGameObject : MonoBehaviour
{
    void Start()
    {
        mFireEvent = ScriptState.Instance.GetLuaFunction("ClockerUpdate");
        mFixedFireEvent = ScriptState.Instance.GetLuaFunction("ClockerFixedUpdate");
    }

    void Update()
    {
        if (mFireEvent != null)
        {
            mFireEvent.call();
        }
    }

    void FixedUpdate()
    {
        if (mFixedFireEvent != null)
        {
            mFixedFireEvent.call();
        }
    }

    /// <summary>
    /// Both fields are static, so all ClockGameObject instances share one pair, and a later Start
    /// replaces them.
    /// </summary>
    protected static LuaFunction mFireEvent;
    protected static LuaFunction mFixedFireEvent;
}

public class Clocker
{
    public Clocker()
    {
        GameObject host = new GameObject();
        host.name = "Clock";
        host.transform.parent = null;
        host.AddComponent<ClockGameObject>();
        GameObject.DontDestroyOnLoad(host);
    }

    static Clocker mInstance;
    public static Clocker Instance()
    {
        if (mInstance == null) 
        {
            // Later calls return this same object, so only one Clock host is created through
            // Instance.
            mInstance = new Clocker();
        }
        return mInstance;
    }
}
