// Stand-in for the behaviac runtime: the decorator nodes (DecoratorLoop, DecoratorAlwaysSuccess).
namespace behaviac
{
    // Runs its one child and turns the child's result into its own; with m_bDecorateWhenChildEnds
    // it runs as long as the child runs, else it decorates every result, running included.
    public class DecoratorNode : BehaviorNode
    {
        protected bool m_bDecorateWhenChildEnds;

        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            EBTStatus status = m_children[0].exec(pAgent);
            if (status == EBTStatus.BT_RUNNING && m_bDecorateWhenChildEnds) return status;
            return decorate(pAgent, s, status);
        }
        internal virtual EBTStatus decorate(Agent pAgent, NodeState s, EBTStatus status) { return status; }
    }

    public class DecoratorAlwaysSuccess : DecoratorNode
    {
        internal override EBTStatus decorate(Agent pAgent, NodeState s, EBTStatus status) { return EBTStatus.BT_SUCCESS; }
    }

    // Runs its child GetCount times (-1: forever), one pass a tick, or all passes within the
    // tick with m_bDoneWithinFrame; the child enters afresh on each pass.
    public class DecoratorLoop : DecoratorNode
    {
        protected bool m_bDoneWithinFrame;

        protected virtual int GetCount(Agent pAgent) { return -1; }

        internal override EBTStatus decorate(Agent pAgent, NodeState s, EBTStatus status)
        {
            int count = GetCount(pAgent);
            if (count >= 0 && ++s.count >= count) return EBTStatus.BT_SUCCESS;
            if (m_bDoneWithinFrame && count >= 0) return update(pAgent, s);
            return EBTStatus.BT_RUNNING;
        }
    }
}
