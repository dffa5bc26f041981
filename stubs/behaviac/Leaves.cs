// Stand-in for the behaviac runtime: the leaf nodes and attachments that the generated trees derive from.
using UnityEngine;

namespace behaviac
{
    // Calls update_impl; a result option other than BT_INVALID replaces what it returned.
    public class Action : BehaviorNode
    {
        protected EBTStatus m_resultOption = EBTStatus.BT_INVALID;

        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            EBTStatus result = update_impl(pAgent, EBTStatus.BT_RUNNING);
            return m_resultOption == EBTStatus.BT_INVALID ? result : m_resultOption;
        }
    }

    public class Assignment : BehaviorNode { }

    public class Condition : BehaviorNode { }

    public class Noop : BehaviorNode
    {
        internal override EBTStatus update(Agent pAgent, NodeState s) { return EBTStatus.BT_SUCCESS; }
    }

    // Runs until GetTime milliseconds of game time have passed since it was entered.
    public class Wait : BehaviorNode
    {
        protected virtual double GetTime(Agent pAgent) { return 0; }

        internal override void onenter(Agent pAgent, NodeState s) { s.start = Time.time * 1000.0; }
        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            return Time.time * 1000.0 - s.start >= GetTime(pAgent) ? EBTStatus.BT_SUCCESS : EBTStatus.BT_RUNNING;
        }
    }

    // Runs until its custom condition succeeds (checked each tick), then runs its child.
    public class WaitforSignal : BehaviorNode
    {
        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            if (s.index == 0)
            {
                if (m_customCondition.exec(pAgent) != EBTStatus.BT_SUCCESS) return EBTStatus.BT_RUNNING;
                s.index = 1;
            }
            return m_children.Count > 0 ? m_children[0].exec(pAgent) : EBTStatus.BT_SUCCESS;
        }
    }

    // Attached to a node: checked when it is entered (E_ENTER), while it runs (E_UPDATE) or both;
    // IsAnd joins it to the preconditions before it with "and", else with "or".
    public class Precondition : BehaviorNode
    {
        public enum EPhase { E_ENTER, E_UPDATE, E_BOTH }

        public EPhase Phase { get; set; }
        public bool IsAnd { get; set; }
    }
}
