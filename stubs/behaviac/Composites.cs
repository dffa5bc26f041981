// Stand-in for the behaviac runtime: the composite nodes (Sequence, Selector, IfElse, Parallel).
namespace behaviac
{
    // Runs its children in order and stops at the first that does not succeed.
    public class Sequence : BehaviorNode
    {
        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            for (; s.index < m_children.Count; s.index++)
            {
                EBTStatus status = m_children[s.index].exec(pAgent);
                if (status != EBTStatus.BT_SUCCESS) return status;
            }
            return EBTStatus.BT_SUCCESS;
        }
    }

    // Runs its children in order and stops at the first that does not fail.
    public class Selector : BehaviorNode
    {
        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            for (; s.index < m_children.Count; s.index++)
            {
                EBTStatus status = m_children[s.index].exec(pAgent);
                if (status != EBTStatus.BT_FAILURE) return status;
            }
            return EBTStatus.BT_FAILURE;
        }
    }

    // Children: the condition, the branch run when it succeeds, the branch run when it fails.
    public class IfElse : BehaviorNode
    {
        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            if (s.index == 0)
            {
                EBTStatus condition = m_children[0].exec(pAgent);
                if (condition == EBTStatus.BT_RUNNING) return condition;
                s.index = condition == EBTStatus.BT_SUCCESS ? 1 : 2;
            }
            return m_children[s.index].exec(pAgent);
        }
    }

    // The policies are written both here and nested in Parallel (the generators of the trees differ).
    public enum FAILURE_POLICY { FAIL_ON_ONE }
    public enum SUCCESS_POLICY { SUCCEED_ON_ALL }
    public enum EXIT_POLICY { EXIT_ABORT_RUNNINGSIBLINGS }
    public enum CHILDFINISH_POLICY { CHILDFINISH_LOOP }

    // Ticks all its children each time. The generated trees use one policy of each kind: it fails
    // when one child fails, succeeds when all succeed in the same tick, aborts the children still
    // running when it ends, and runs a finished child again on the next tick.
    public class Parallel : BehaviorNode
    {
        public static class FAILURE_POLICY { public const global::behaviac.FAILURE_POLICY FAIL_ON_ONE = global::behaviac.FAILURE_POLICY.FAIL_ON_ONE; }
        public static class SUCCESS_POLICY { public const global::behaviac.SUCCESS_POLICY SUCCEED_ON_ALL = global::behaviac.SUCCESS_POLICY.SUCCEED_ON_ALL; }
        public static class EXIT_POLICY { public const global::behaviac.EXIT_POLICY EXIT_ABORT_RUNNINGSIBLINGS = global::behaviac.EXIT_POLICY.EXIT_ABORT_RUNNINGSIBLINGS; }
        public static class CHILDFINISH_POLICY { public const global::behaviac.CHILDFINISH_POLICY CHILDFINISH_LOOP = global::behaviac.CHILDFINISH_POLICY.CHILDFINISH_LOOP; }

        protected global::behaviac.FAILURE_POLICY m_failPolicy;
        protected global::behaviac.SUCCESS_POLICY m_succeedPolicy;
        protected global::behaviac.EXIT_POLICY m_exitPolicy;
        protected global::behaviac.CHILDFINISH_POLICY m_childFinishPolicy;

        internal override EBTStatus update(Agent pAgent, NodeState s)
        {
            bool oneFailed = false, allSucceeded = true;
            foreach (BehaviorNode child in m_children)
            {
                EBTStatus status = child.exec(pAgent);
                oneFailed |= status == EBTStatus.BT_FAILURE;
                allSucceeded &= status == EBTStatus.BT_SUCCESS;
            }
            if (!oneFailed && !allSucceeded) return EBTStatus.BT_RUNNING;
            foreach (BehaviorNode child in m_children) child.abort(pAgent);
            return oneFailed ? EBTStatus.BT_FAILURE : EBTStatus.BT_SUCCESS;
        }
    }
}
