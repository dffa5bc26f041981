/*
 * Defines the node types of the hostage NPC tree: an endless loop, a parallel node, a waypoint run
 * guarded by a no-target precondition, and actions that select a skill, select a target within
 * maxTrackSpace, track it and attack it. Each action calls the Role that ticks the tree.
 */
using System;
using behaviac;
namespace behaviac {
/// <summary>
/// Count -1 loops without limit. The body restarts after each pass, at most once per tick.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorLoop_bt_role_hostage_npc_ai_node0 : behaviac.DecoratorLoop {
    public DecoratorLoop_bt_role_hostage_npc_ai_node0() {
        this.m_bDecorateWhenChildEnds = true;
        this.m_bDoneWithinFrame = false;
    }
    protected override int GetCount(behaviac.Agent pAgent) {
        return -1;
    }
}
/// <summary>
/// Fails as soon as one child fails and succeeds only when all children succeed. On exit it aborts
/// any children still running. Children that have already finished are run again on later ticks
/// while the parallel is still running.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Parallel_bt_role_hostage_npc_ai_node6 : behaviac.Parallel {
    public Parallel_bt_role_hostage_npc_ai_node6() {
        this.m_failPolicy = behaviac.Parallel.FAILURE_POLICY.FAIL_ON_ONE;
        this.m_succeedPolicy = behaviac.Parallel.SUCCESS_POLICY.SUCCEED_ON_ALL;
        this.m_exitPolicy = behaviac.Parallel.EXIT_POLICY.EXIT_ABORT_RUNNINGSIBLINGS;
        this.m_childFinishPolicy = behaviac.Parallel.CHILDFINISH_POLICY.CHILDFINISH_LOOP;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_hostage_npc_ai_node8 : behaviac.Action {
    public Action_bt_role_hostage_npc_ai_node8() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).RunByWayPoints();
        }
        return result;
    }
}
/// <summary>
/// Checked when the guarded node is entered and again on every tick while it runs. opr2 is never
/// assigned here, so it keeps its default null and the check passes while the Role's target equals
/// null. Once a target is set, the guarded node fails.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Precondition_bt_role_hostage_npc_ai_attach12 : behaviac.Precondition {
    private Role opr2;
    public Precondition_bt_role_hostage_npc_ai_attach12() {
        this.Phase = (behaviac.Precondition.EPhase.E_BOTH);
        this.IsAnd = (true);
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_SUCCESS;
        {
            Role opl2 = ((Role)pAgent).target;
            bool bIsSuccess = (opl2 == opr2);
            if (!bIsSuccess) {
                result = behaviac.EBTStatus.BT_FAILURE;
            }
        }
        return result;
    }
}
/// <summary>
/// Reports success even when its child fails or is still running.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorAlwaysSuccess_bt_role_hostage_npc_ai_node4 : behaviac.DecoratorAlwaysSuccess {
    public DecoratorAlwaysSuccess_bt_role_hostage_npc_ai_node4() {
        this.m_bDecorateWhenChildEnds = false;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_hostage_npc_ai_node2 : behaviac.Action {
    public Action_bt_role_hostage_npc_ai_node2() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).SelectSkill();
        }
        return result;
    }
}
/// <summary>
/// Works like the defense monster's targeting, but the range comes from maxTrackSpace, read on each
/// call, and the last argument is false instead of true.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_hostage_npc_ai_node3 : behaviac.Action {
    private Role method_p0;
    private bool method_p2;
    public Action_bt_role_hostage_npc_ai_node3() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        method_p0 = null;
        method_p2 = false;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).SelectTarget(method_p0, ((Role)pAgent).maxTrackSpace, method_p2);
        }
        return result;
    }
}
/// <summary>
/// Its status, including BT_RUNNING while tracking, becomes the node's status.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_hostage_npc_ai_node5 : behaviac.Action {
    public Action_bt_role_hostage_npc_ai_node5() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).TrackTarget();
        }
        return result;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_hostage_npc_ai_node7 : behaviac.Action {
    public Action_bt_role_hostage_npc_ai_node7() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).AttackTarget();
        }
        return result;
    }
}
/// <summary>
/// Wires the tree named role/hostage/npc_ai. The parallel walks the waypoints while the NPC has no
/// target and, beside it, selects a skill, selects a target within maxTrackSpace, tracks it and
/// attacks it.
/// </summary>
public static class bt_role_hostage_npc_ai {
    public static bool build_behavior_tree(behaviac.BehaviorTree bt) {
        bt.SetClassNameString("BehaviorTree");
        bt.SetId(-1);
        bt.SetName("role/hostage/npc_ai");
        bt.IsFSM = (false);
        DecoratorLoop_bt_role_hostage_npc_ai_node0 node0 = new DecoratorLoop_bt_role_hostage_npc_ai_node0();
        node0.SetClassNameString("DecoratorLoop");
        node0.SetId(0);
        bt.AddChild(node0);
        {
            Parallel_bt_role_hostage_npc_ai_node6 node6 = new Parallel_bt_role_hostage_npc_ai_node6();
            node6.SetClassNameString("Parallel");
            node6.SetId(6);
            node0.AddChild(node6);
            {
                Action_bt_role_hostage_npc_ai_node8 node8 = new Action_bt_role_hostage_npc_ai_node8();
                {
                    Precondition_bt_role_hostage_npc_ai_attach12 node12 = new Precondition_bt_role_hostage_npc_ai_attach12();
                    node12.SetClassNameString("Precondition");
                    node12.SetId(12);
                    node8.Attach(node12, true, false, false);
                }
                node8.SetClassNameString("Action");
                node8.SetId(8);
                node6.AddChild(node8);
                node6.SetHasEvents(node6.HasEvents() | node8.HasEvents());
            }
            {
                behaviac.Sequence node1 = new behaviac.Sequence();
                node1.SetClassNameString("Sequence");
                node1.SetId(1);
                node6.AddChild(node1);
                {
                    DecoratorAlwaysSuccess_bt_role_hostage_npc_ai_node4 node4 = new DecoratorAlwaysSuccess_bt_role_hostage_npc_ai_node4();
                    node4.SetClassNameString("DecoratorAlwaysSuccess");
                    node4.SetId(4);
                    node1.AddChild(node4);
                    {
                        Action_bt_role_hostage_npc_ai_node2 node2 = new Action_bt_role_hostage_npc_ai_node2();
                        node2.SetClassNameString("Action");
                        node2.SetId(2);
                        node4.AddChild(node2);
                        node4.SetHasEvents(node4.HasEvents() | node2.HasEvents());
                    }
                    node1.SetHasEvents(node1.HasEvents() | node4.HasEvents());
                }
                {
                    Action_bt_role_hostage_npc_ai_node3 node3 = new Action_bt_role_hostage_npc_ai_node3();
                    node3.SetClassNameString("Action");
                    node3.SetId(3);
                    node1.AddChild(node3);
                    node1.SetHasEvents(node1.HasEvents() | node3.HasEvents());
                }
                {
                    Action_bt_role_hostage_npc_ai_node5 node5 = new Action_bt_role_hostage_npc_ai_node5();
                    node5.SetClassNameString("Action");
                    node5.SetId(5);
                    node1.AddChild(node5);
                    node1.SetHasEvents(node1.HasEvents() | node5.HasEvents());
                }
                {
                    Action_bt_role_hostage_npc_ai_node7 node7 = new Action_bt_role_hostage_npc_ai_node7();
                    node7.SetClassNameString("Action");
                    node7.SetId(7);
                    node1.AddChild(node7);
                    node1.SetHasEvents(node1.HasEvents() | node7.HasEvents());
                }
                node6.SetHasEvents(node6.HasEvents() | node1.HasEvents());
            }
            node0.SetHasEvents(node0.HasEvents() | node6.HasEvents());
        }
        bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
        return true;
    }
}
}
