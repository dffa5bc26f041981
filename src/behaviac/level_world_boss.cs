/*
 * Builds the world-boss level tree and supplies four of its action nodes. The root sequence has
 * two stages. A setup sequence runs as soon as the tree starts. Then a WaitforSignal holds the
 * tree, tick after tick, until its condition node succeeds, and only then runs a second sequence.
 * That sequence ends with InstallStick, InstallBTTop, InstallBTSkills and WaitForBattleEnd, each
 * called through the action classes below on the agent cast to Level, so the tree must tick a
 * Level agent or the casts throw.
 */
using System;
using behaviac;
namespace behaviac {
/// <summary>
/// Calls InstallStick on the Level that ticks the tree and reports that method's returned status as
/// its own.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_node1 : behaviac.Action {
    public Action_bt_level_level_world_boss_node1() {
        // Leaving the result option at BT_INVALID makes behaviac use the method's return value as
        // the node status instead of a fixed result.
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            // BT_RUNNING keeps the tree on this node and repeats the call next tick. BT_FAILURE
            // stops the second-stage sequence, so the top bar, the skills and the battle wait are
            // never installed.
            result = ((Level)pAgent).InstallStick();
        }
        return result;
    }
}
/// <summary>
/// Same pattern for InstallBTTop, reached only after InstallStick has succeeded.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_node4 : behaviac.Action {
    public Action_bt_level_level_world_boss_node4() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).InstallBTTop();
        }
        return result;
    }
}
/// <summary>
/// Same pattern for InstallBTSkills, reached only after the top bar was installed.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_node5 : behaviac.Action {
    public Action_bt_level_level_world_boss_node5() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).InstallBTSkills();
        }
        return result;
    }
}
/// <summary>
/// Last step of the tree. It stays on this node while WaitForBattleEnd returns BT_RUNNING, and its
/// final status finishes the root sequence.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_node8 : behaviac.Action {
    public Action_bt_level_level_world_boss_node8() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).WaitForBattleEnd();
        }
        return result;
    }
}
/// <summary>
/// Wires the nodes of the tree named level/level_world_boss into the passed BehaviorTree. Children
/// are added in the order they run.
/// </summary>
public static class bt_level_level_world_boss {
    public static bool build_behavior_tree(behaviac.BehaviorTree bt) {
        bt.SetClassNameString("BehaviorTree");
        bt.SetId(-1);
        bt.SetName("level/level_world_boss");
        // IsFSM false makes the nodes run as a plain behaviour tree rather than as states.
        bt.IsFSM = (false);
        // Root sequence. The WaitforSignal stage is reached only after every setup node under
        // node0 has succeeded; any failure ends the tree there.
        behaviac.Sequence node6 = new behaviac.Sequence();
        node6.SetClassNameString("Sequence");
        node6.SetId(6);
        bt.AddChild(node6);
        {
            behaviac.Sequence node0 = new behaviac.Sequence();
            node0.SetClassNameString("Sequence");
            node0.SetId(0);
            node6.AddChild(node0);
            {
                Assignment_bt_level_level_world_boss_node10 node10 = new Assignment_bt_level_level_world_boss_node10();
                node10.SetClassNameString("Assignment");
                node10.SetId(10);
                node0.AddChild(node10);
                // Each parent ORs in its child's HasEvents so the flag bubbles up to bt, telling
                // the tree whether any node handles events. A parent reads the flag only after
                // that child's subtree is wired, as node20 does below.
                node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());
            }
            {
                // Nested sequence of five actions. All must succeed before node2 and node3 run.
                behaviac.Sequence node20 = new behaviac.Sequence();
                node20.SetClassNameString("Sequence");
                node20.SetId(20);
                node0.AddChild(node20);
                {
                    Action_bt_level_level_world_boss_node16 node16 = new Action_bt_level_level_world_boss_node16();
                    node16.SetClassNameString("Action");
                    node16.SetId(16);
                    node20.AddChild(node16);
                    node20.SetHasEvents(node20.HasEvents() | node16.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node18 node18 = new Action_bt_level_level_world_boss_node18();
                    node18.SetClassNameString("Action");
                    node18.SetId(18);
                    node20.AddChild(node18);
                    node20.SetHasEvents(node20.HasEvents() | node18.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node19 node19 = new Action_bt_level_level_world_boss_node19();
                    node19.SetClassNameString("Action");
                    node19.SetId(19);
                    node20.AddChild(node19);
                    node20.SetHasEvents(node20.HasEvents() | node19.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node7 node7 = new Action_bt_level_level_world_boss_node7();
                    node7.SetClassNameString("Action");
                    node7.SetId(7);
                    node20.AddChild(node7);
                    node20.SetHasEvents(node20.HasEvents() | node7.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node21 node21 = new Action_bt_level_level_world_boss_node21();
                    node21.SetClassNameString("Action");
                    node21.SetId(21);
                    node20.AddChild(node21);
                    node20.SetHasEvents(node20.HasEvents() | node21.HasEvents());
                }
                node0.SetHasEvents(node0.HasEvents() | node20.HasEvents());
            }
            {
                Action_bt_level_level_world_boss_node2 node2 = new Action_bt_level_level_world_boss_node2();
                node2.SetClassNameString("Action");
                node2.SetId(2);
                node0.AddChild(node2);
                node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
            }
            {
                Action_bt_level_level_world_boss_node3 node3 = new Action_bt_level_level_world_boss_node3();
                node3.SetClassNameString("Action");
                node3.SetId(3);
                node0.AddChild(node3);
                node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
            }
            node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
        }
        {
            // Evaluates its condition each tick and returns BT_RUNNING until it succeeds, then
            // runs node17.
            behaviac.WaitforSignal node14 = new behaviac.WaitforSignal();
            node14.SetClassNameString("WaitforSignal");
            node14.SetId(14);
            node6.AddChild(node14);
            {
                Condition_bt_level_level_world_boss_node15 node15 = new Condition_bt_level_level_world_boss_node15();
                node15.SetClassNameString("Condition");
                node15.SetId(15);
                // The condition is set as the signal rather than added as a child, so it gates
                // node17 instead of running in sequence with it.
                node14.SetCustomCondition(node15);
                node14.SetHasEvents(node14.HasEvents() | node15.HasEvents());
            }
            {
                behaviac.Sequence node17 = new behaviac.Sequence();
                node17.SetClassNameString("Sequence");
                node17.SetId(17);
                node14.AddChild(node17);
                {
                    Assignment_bt_level_level_world_boss_node13 node13 = new Assignment_bt_level_level_world_boss_node13();
                    node13.SetClassNameString("Assignment");
                    node13.SetId(13);
                    node17.AddChild(node13);
                    node17.SetHasEvents(node17.HasEvents() | node13.HasEvents());
                }
                {
                    // Install order is stick, top bar, skills, then the battle wait. A failure at
                    // any step skips the rest.
                    Action_bt_level_level_world_boss_node1 node1 = new Action_bt_level_level_world_boss_node1();
                    node1.SetClassNameString("Action");
                    node1.SetId(1);
                    node17.AddChild(node1);
                    node17.SetHasEvents(node17.HasEvents() | node1.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node4 node4 = new Action_bt_level_level_world_boss_node4();
                    node4.SetClassNameString("Action");
                    node4.SetId(4);
                    node17.AddChild(node4);
                    node17.SetHasEvents(node17.HasEvents() | node4.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node5 node5 = new Action_bt_level_level_world_boss_node5();
                    node5.SetClassNameString("Action");
                    node5.SetId(5);
                    node17.AddChild(node5);
                    node17.SetHasEvents(node17.HasEvents() | node5.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_node8 node8 = new Action_bt_level_level_world_boss_node8();
                    node8.SetClassNameString("Action");
                    node8.SetId(8);
                    node17.AddChild(node8);
                    node17.SetHasEvents(node17.HasEvents() | node8.HasEvents());
                }
                node14.SetHasEvents(node14.HasEvents() | node17.HasEvents());
            }
            node6.SetHasEvents(node6.HasEvents() | node14.HasEvents());
        }
        // Only the root's event flag is left to set here; building always reports true.
        bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
        return true;
    }
}
}
