/*
 * Runs skill actions kept in one static list of AC objects. A single engine component is created
 * on first use and kept across scene loads so that it can tick them. RunAction links an action's
 * own list node into the set. FixedUpdate advances every action while the level isn't paused, and
 * actions that end are stopped and have their data released.
 */
using System.Collections.Generic;
using UnityEngine;
using ACS;

/************************************************************************/
/* 动作引擎
 */
/************************************************************************/
public class SkillActionEngine:MonoBehaviour
{
    /// <summary>
    /// Created lazily by RunAction and used only so that Unity calls FixedUpdate, since the action
    /// list itself is static.
    /// </summary>
    private static SkillActionEngine mInstance = null;
    private static LinkedList<AC> mActionsSet = new LinkedList<AC>();
    
    /// <summary>
    /// 执行动画
    /// </summary>
    public static void RunAction(AC action)
    {
        if (null == action)
        {
            return;
        }
        
        if (null == SkillActionEngine.mInstance)
        {
            GameObject go = new GameObject("ActionEngine");
            SkillActionEngine.mInstance = go.AddComponent<SkillActionEngine>();
            GameObject.DontDestroyOnLoad(go);
        }
        
        // Membership is read from the action's own node, so running an action already in the set
        // does nothing. A node held by another list is detached first, because a LinkedListNode
        // can belong to only one list.
        if (action.listnode.List != mActionsSet)
        {
            if (null != action.listnode.List)
            {
                action.listnode.List.Remove(action.listnode);
            }
            mActionsSet.AddLast(action.listnode);
        }
    }
    
    /// <summary>
    /// 停止动作
    /// </summary>
    public static void StopAction(AC action)
    {
        if (null == action || action.listnode.List != mActionsSet)
        {
            return;
        }
        
        mActionsSet.Remove(action.listnode);
        action.stop();
        ACData data = action.data;
        ACData.release(ref data);
        action.data = null;
        return;
    }
    
    /// <summary>
    /// 清理动画
    /// </summary>
    public static void Clear()
    {
        // Stops every action but, unlike StopAction, does not release their data.
        LinkedListNode<AC> node = mActionsSet.First;
        while (null != node)
        {
            AC ac = node.Value;
            if (null != ac)
            {
                ac.stop();
            }
            node = node.Next;
        }
        mActionsSet.Clear();
    }
    
    /// <summary>
    /// Called every fixed frame rate frame, if the MonoBehaviour is enabled.
    /// </summary>
    protected void FixedUpdate()
    {
        if (Level.IsPause()==false)
        {
            // Inside FixedUpdate, Unity's Time.deltaTime returns the fixed time step.
            update(Time.deltaTime);
        }
    }
    
    /// <summary>
    /// 更新所有动作
    /// </summary>
    public void update(float deltaTime)
    {
        LinkedListNode<AC> node = mActionsSet.First;
        while (null != node)
        {
            AC ac = node.Value;
            // Next is read before updating, because StopAction below removes this node and clears
            // its Next, which would end the walk early.
            node = node.Next;
            ac.update(deltaTime);
            // A paused action is removed and has its data released just like a finished or failed
            // one.
            if (AC.RunStatus.PAUSE == ac.status || 
                AC.RunStatus.FAIL == ac.status || 
                AC.RunStatus.DONE == ac.status)
            {
                SkillActionEngine.StopAction(ac);
            }
        }
    }
}
