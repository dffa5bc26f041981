using System;
using System.Collections.Generic;
using UnityEngine;

// Runs on the main thread, in the next frame's Update, the actions that other threads (the socket
// threads) hand in. It lives on the NetPacket object; actions handed in while there is none are dropped.
public class MainThreadAction : MonoBehaviour
{
    private static MainThreadAction mInstance;
    private readonly List<Action> mActions = new List<Action>();

    public static void ToMainRun(Action action)
    {
        MainThreadAction it = mInstance;
        if (it == null)
        {
            return;
        }
        lock (it.mActions)
        {
            it.mActions.Add(action);
        }
    }

    void Awake()
    {
        mInstance = this;
    }

    void Update()
    {
        Action[] actions;
        lock (mActions)
        {
            actions = mActions.ToArray();
            mActions.Clear();
        }
        foreach (Action action in actions)
        {
            action();
        }
    }
}
