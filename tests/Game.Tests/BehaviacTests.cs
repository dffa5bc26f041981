using System;
using behaviac;
using UnityEngine;
using Xunit;

namespace behaviac
{
    // Test trees, loaded by their paths ("test/sequence") like the generated ones.
    public static class bt_test_sequence { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
    public static class bt_test_selector { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
    public static class bt_test_parallel { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
    public static class bt_test_loop { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
    public static class bt_test_precondition { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
    public static class bt_test_signal { public static bool build_behavior_tree(BehaviorTree bt) { return Game.Tests.BehaviacTests.Build(bt); } }
}

namespace Game.Tests
{
    public class BehaviacTests : EngineTest
    {
        static BehaviorNode root;

        public static bool Build(BehaviorTree bt)
        {
            bt.AddChild(root);
            return true;
        }

        // An action that counts its updates and returns what its function says.
        class Step : behaviac.Action
        {
            public int calls;
            readonly Func<EBTStatus> result;
            public Step(Func<EBTStatus> result) { this.result = result; }
            public Step(EBTStatus result) : this(() => result) { }
            protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus) { calls++; return result(); }
        }

        class Check : Precondition
        {
            readonly Func<bool> ok;
            public Check(Func<bool> ok) { this.ok = ok; Phase = EPhase.E_BOTH; IsAnd = true; }
            protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus) { return ok() ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE; }
        }

        class Loop : DecoratorLoop
        {
            public Loop() { m_bDecorateWhenChildEnds = true; }
            protected override int GetCount(Agent pAgent) { return -1; }
        }

        class FailOnOne : behaviac.Parallel
        {
            public FailOnOne() { m_failPolicy = behaviac.FAILURE_POLICY.FAIL_ON_ONE; }
        }

        static Agent Run(string path, BehaviorNode node)
        {
            root = node;
            Agent agent = new GameObject("agent").AddComponent<Agent>();
            Assert.True(agent.LoadTree(path));
            return agent;
        }

        static BehaviorNode Of(BehaviorNode parent, params BehaviorNode[] children)
        {
            foreach (BehaviorNode c in children) parent.AddChild(c);
            return parent;
        }

        [Fact]
        public void SequenceStopsAtTheFirstFailureAndSelectorAtTheFirstSuccess()
        {
            var ok = new Step(EBTStatus.BT_SUCCESS);
            var after = new Step(EBTStatus.BT_SUCCESS);
            Agent agent = Run("test/sequence", Of(new Sequence(), ok, new Step(EBTStatus.BT_FAILURE), after));
            Assert.Equal(EBTStatus.BT_FAILURE, agent.Tick());
            Assert.Equal(1, ok.calls);
            Assert.Equal(0, after.calls);

            var fails = new Step(EBTStatus.BT_FAILURE);
            after = new Step(EBTStatus.BT_SUCCESS);
            agent = Run("test/selector", Of(new Selector(), fails, new Step(EBTStatus.BT_SUCCESS), after));
            Assert.Equal(EBTStatus.BT_SUCCESS, agent.Tick());
            Assert.Equal(1, fails.calls);
            Assert.Equal(0, after.calls);
        }

        [Fact]
        public void ParallelFailsWhenOneChildFails()
        {
            bool fail = false;
            var first = (Step)null;
            Agent agent = Run("test/parallel", Of(new FailOnOne(), Of(new Sequence(), first = new Step(EBTStatus.BT_SUCCESS), new Step(EBTStatus.BT_RUNNING)),
                new Step(() => fail ? EBTStatus.BT_FAILURE : EBTStatus.BT_RUNNING)));
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(1, first.calls);
            fail = true;
            Assert.Equal(EBTStatus.BT_FAILURE, agent.Tick());
        }

        [Fact]
        public void EndlessLoopRestartsItsChildOnTheNextTick()
        {
            var step = new Step(EBTStatus.BT_FAILURE);
            Agent agent = Run("test/loop", Of(new Loop(), step));
            for (int i = 1; i <= 3; i++)
            {
                Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
                Assert.Equal(i, step.calls);
            }
        }

        [Fact]
        public void PreconditionOnBothPhasesStopsARunningNodeWhenItTurnsFalse()
        {
            bool ok = true;
            var inner = new Step(EBTStatus.BT_RUNNING);
            var guarded = Of(new Sequence(), inner);
            guarded.Attach(new Check(() => ok), true, false, false);
            Agent agent = Run("test/precondition", Of(new Selector(), guarded, new Step(EBTStatus.BT_RUNNING)));
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(1, inner.calls);
            ok = false;
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(1, inner.calls);
            ok = true;
            agent.Tick();
            Assert.Equal(1, inner.calls);
        }

        [Fact]
        public void WaitforSignalHoldsUntilItsConditionSucceeds()
        {
            bool signal = false;
            var child = new Step(EBTStatus.BT_SUCCESS);
            var wait = new WaitforSignal();
            wait.SetCustomCondition(new Step(() => signal ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE));
            wait.AddChild(child);
            Agent agent = Run("test/signal", wait);
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(EBTStatus.BT_RUNNING, agent.Tick());
            Assert.Equal(0, child.calls);
            signal = true;
            Assert.Equal(EBTStatus.BT_SUCCESS, agent.Tick());
            Assert.Equal(1, child.calls);
        }
    }
}
