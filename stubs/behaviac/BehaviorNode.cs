// Stand-in for the behaviac runtime: the status, the node base and the tree that the generated trees build.
// The nodes of a tree are shared by every agent that runs it; each agent keeps its own node states.
using System;
using System.Collections.Generic;

namespace behaviac
{
    public enum EBTStatus { BT_INVALID, BT_SUCCESS, BT_FAILURE, BT_RUNNING }

    [AttributeUsage(AttributeTargets.Class)]
    public class GeneratedTypeMetaInfoAttribute : Attribute { }

    // What one agent knows of one node between ticks.
    internal class NodeState
    {
        public EBTStatus status;
        public int index;
        public int count;
        public double start;
    }

    public class BehaviorNode
    {
        protected readonly List<BehaviorNode> m_children = new List<BehaviorNode>();
        protected BehaviorNode m_customCondition;
        readonly List<Precondition> m_preconditions = new List<Precondition>();
        string m_className;
        int m_id;
        bool m_hasEvents;

        public void SetClassNameString(string className) { m_className = className; }
        public void SetId(int id) { m_id = id; }
        public void AddChild(BehaviorNode child) { m_children.Add(child); }
        public void SetHasEvents(bool hasEvents) { m_hasEvents = hasEvents; }
        public bool HasEvents() { return m_hasEvents; }
        public void SetCustomCondition(BehaviorNode condition) { m_customCondition = condition; }
        // Effectors and transitions are not used by the generated trees; preconditions are kept.
        public void Attach(BehaviorNode attachment, bool isPrecondition, bool isEffector, bool isTransition)
        {
            if (isPrecondition && attachment is Precondition p) m_preconditions.Add(p);
        }
        public override string ToString() { return m_className + " " + m_id; }

        protected virtual EBTStatus update_impl(Agent pAgent, EBTStatus childStatus) { return EBTStatus.BT_FAILURE; }

        // Runs the node once for the agent: enters it unless it is running, checks its preconditions
        // (a failing one fails the node and stops what runs under it), then updates it.
        internal EBTStatus exec(Agent pAgent)
        {
            NodeState s = pAgent.StateOf(this);
            bool alive = s.status == EBTStatus.BT_RUNNING;
            if (!CheckPreconditions(pAgent, alive))
            {
                if (alive) abort(pAgent);
                return s.status = EBTStatus.BT_FAILURE;
            }
            if (!alive) onenter(pAgent, s);
            return s.status = update(pAgent, s);
        }

        bool CheckPreconditions(Agent pAgent, bool alive)
        {
            bool result = true, first = true;
            foreach (Precondition p in m_preconditions)
            {
                if (p.Phase != Precondition.EPhase.E_BOTH && p.Phase != (alive ? Precondition.EPhase.E_UPDATE : Precondition.EPhase.E_ENTER)) continue;
                bool ok = p.update_impl(pAgent, EBTStatus.BT_RUNNING) == EBTStatus.BT_SUCCESS;
                result = first ? ok : p.IsAnd ? result && ok : result || ok;
                first = false;
            }
            return result;
        }

        // Stops the node and whatever runs under it; it enters afresh the next time it runs.
        internal void abort(Agent pAgent)
        {
            NodeState s = pAgent.StateOf(this);
            if (s.status != EBTStatus.BT_RUNNING) return;
            s.status = EBTStatus.BT_INVALID;
            foreach (BehaviorNode child in m_children) child.abort(pAgent);
        }

        internal virtual void onenter(Agent pAgent, NodeState s) { s.index = 0; s.count = 0; }
        internal virtual EBTStatus update(Agent pAgent, NodeState s) { return update_impl(pAgent, EBTStatus.BT_RUNNING); }
    }

    public class BehaviorTree : BehaviorNode
    {
        string m_name;

        public bool IsFSM { get; set; }
        public void SetName(string name) { m_name = name; }
        public string GetName() { return m_name; }

        internal override EBTStatus update(Agent pAgent, NodeState s) { return m_children[0].exec(pAgent); }
    }
}
