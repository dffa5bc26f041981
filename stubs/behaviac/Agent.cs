// Stand-in for the behaviac runtime: Agent, the component that runs a behaviour tree.
// A tree is loaded by its path: "level/level_normal" is built by the generated static class
// behaviac.bt_level_level_normal (its build_behavior_tree), found by reflection and built once.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace behaviac
{
    public class Agent : MonoBehaviour
    {
        static readonly Dictionary<string, BehaviorTree> trees = new Dictionary<string, BehaviorTree>();
        Dictionary<BehaviorNode, NodeState> states = new Dictionary<BehaviorNode, NodeState>();
        BehaviorTree current;

        // The status of the current tree after its last tick.
        public EBTStatus treeStatus { get; private set; }

        // Makes the tree of the path this agent's current tree, from its start; false if there is none.
        public bool LoadTree(string path)
        {
            BehaviorTree tree;
            if (!trees.TryGetValue(path, out tree))
            {
                string name = "behaviac.bt_" + path.Replace('/', '_');
                Type type = null;
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    if ((type = a.GetType(name)) != null) break;
                MethodInfo build = type == null ? null : type.GetMethod("build_behavior_tree", BindingFlags.Public | BindingFlags.Static);
                if (build == null)
                {
                    Debug.LogError("behaviour tree not found: " + path);
                    return false;
                }
                tree = new BehaviorTree();
                build.Invoke(null, new object[] { tree });
                trees[path] = tree;
            }
            current = tree;
            states = new Dictionary<BehaviorNode, NodeState>();
            treeStatus = EBTStatus.BT_INVALID;
            return true;
        }

        // Runs the current tree once; a tree that has ended stays ended.
        public EBTStatus Tick()
        {
            if (current != null && (treeStatus == EBTStatus.BT_INVALID || treeStatus == EBTStatus.BT_RUNNING))
                treeStatus = current.exec(this);
            return treeStatus;
        }

        internal NodeState StateOf(BehaviorNode node)
        {
            NodeState s;
            if (!states.TryGetValue(node, out s)) states[node] = s = new NodeState();
            return s;
        }
    }
}
