/*
 * Builds the world-boss challenge tree and supplies all of its nodes. The root sequence first runs
 * setup straight away: it sets the static battle mode to the challenge mode, turns on static
 * auto-play and opens auto skills 1, 2 and 3. It then installs HP bars and labels on the Level
 * agent. A WaitforSignal next parks the tree until the agent's isLoadEnd is true; after that the
 * tree zeroes duration, installs the PVP top bar and waits for the battle to end. Any failing step
 * ends the tree and skips every later step, including the battle wait.
 */
using System;
using behaviac;
namespace behaviac {
/// <summary>
/// Writes the challenge mode into the static Level.battle_mode. Every Level that reads it sees the
/// change, and it stays set after this tree ends.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Assignment_bt_level_level_world_boss_challenge_node10 : behaviac.Assignment {
    public Assignment_bt_level_level_world_boss_challenge_node10() {
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            bool isSuccess = true;
            eBattleMode opl = eBattleMode.BATTLE_WORLDBOSSWAR_CHALLENGE;
            // The value passes through opl and opr unchanged before the store. isSuccess is never
            // cleared, so this node always returns BT_SUCCESS.
            eBattleMode opr = opl;
            {opl = opr;
            Level.battle_mode = opl;};
            result = isSuccess ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE;
        }
        return result;
    }
}
/// <summary>
/// Sets the static Level.runAsAutoMode to true for all levels. Like node10 it always succeeds, so
/// node18 always goes on to the skill nodes.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Assignment_bt_level_level_world_boss_challenge_node1 : behaviac.Assignment {
    public Assignment_bt_level_level_world_boss_challenge_node1() {
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            bool isSuccess = true;
            bool opl = true;
            bool opr = opl;
            {opl = opr;
            Level.runAsAutoMode = opl;};
            result = isSuccess ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE;
        }
        return result;
    }
}
/// <summary>
/// Opens auto skill 1 through the static Level.OpenSkillAuto, which does not use pAgent. Nodes 7
/// and 16 repeat this with 2 and 3.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node5 : behaviac.Action {
    private int method_p0;
    public Action_bt_level_level_world_boss_challenge_node5() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        // The argument is fixed at construction and stays the same on every tick.
        method_p0 = 1;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            // The returned status is the node status. A failure here stops node18, so the HP bars,
            // the labels and the whole waiting stage are skipped.
            result = Level.OpenSkillAuto(method_p0);
        }
        return result;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node7 : behaviac.Action {
    private int method_p0;
    public Action_bt_level_level_world_boss_challenge_node7() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        method_p0 = 2;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = Level.OpenSkillAuto(method_p0);
        }
        return result;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node16 : behaviac.Action {
    private int method_p0;
    public Action_bt_level_level_world_boss_challenge_node16() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        method_p0 = 3;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = Level.OpenSkillAuto(method_p0);
        }
        return result;
    }
}
/// <summary>
/// Installs HP bars on the Level agent with three constant arguments, set in the constructor and
/// passed through unchanged.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node2 : behaviac.Action {
    private int method_p0;
    private int method_p1;
    private int method_p2;
    public Action_bt_level_level_world_boss_challenge_node2() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        method_p0 = 65535;
        method_p1 = 65535;
        method_p2 = 65535;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);
        }
        return result;
    }
}
/// <summary>
/// Installs labels. This is the last setup step, run after the HP bars.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node3 : behaviac.Action {
    public Action_bt_level_level_world_boss_challenge_node3() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).InstallBTLabel();
        }
        return result;
    }
}
/// <summary>
/// Condition of the WaitforSignal. It reads isLoadEnd afresh on each evaluation and succeeds only
/// when it is true, so the second stage waits across ticks until loading has ended.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Condition_bt_level_level_world_boss_challenge_node15 : behaviac.Condition {
    public Condition_bt_level_level_world_boss_challenge_node15() {
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        bool bIsSuccess = false;
        {
            bool opl = ((Level)pAgent).isLoadEnd;
            bool opr = true;
            bIsSuccess = (opl == opr);
        }
        return bIsSuccess ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE;
    }
}
/// <summary>
/// Resets the Level agent's own duration to zero. Because it sits after the signal, the reset
/// happens once loading ends, not when the tree starts.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Assignment_bt_level_level_world_boss_challenge_node9 : behaviac.Assignment {
    public Assignment_bt_level_level_world_boss_challenge_node9() {
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            bool isSuccess = true;
            float opl = 0.000000f;
            float opr = opl;
            {opl = opr;
            ((Level)pAgent).duration = opl;};
            result = isSuccess ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE;
        }
        return result;
    }
}
/// <summary>
/// Installs the PVP top bar. At this point the world-boss tree instead installs the stick, BTTop
/// and skills.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node4 : behaviac.Action {
    public Action_bt_level_level_world_boss_challenge_node4() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Level)pAgent).InstallPVPBTTop();
        }
        return result;
    }
}
/// <summary>
/// Final node. The tree stays here while WaitForBattleEnd returns BT_RUNNING, and its final status
/// ends the root sequence.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_level_level_world_boss_challenge_node8 : behaviac.Action {
    public Action_bt_level_level_world_boss_challenge_node8() {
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
/// Wires the tree named level/level_world_boss_challenge. Children are added in the order they run.
/// </summary>
public static class bt_level_level_world_boss_challenge {
    public static bool build_behavior_tree(behaviac.BehaviorTree bt) {
        bt.SetClassNameString("BehaviorTree");
        bt.SetId(-1);
        bt.SetName("level/level_world_boss_challenge");
        bt.IsFSM = (false);
        // Root sequence. Setup under node0 must fully succeed before the wait stage starts.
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
                Assignment_bt_level_level_world_boss_challenge_node10 node10 = new Assignment_bt_level_level_world_boss_challenge_node10();
                node10.SetClassNameString("Assignment");
                node10.SetId(10);
                node0.AddChild(node10);
                // Each parent ORs in its child's HasEvents so the root learns whether any node
                // handles events.
                node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());
            }
            {
                // Auto mode is set before the three skill slots open, in the order 1, 2, 3.
                behaviac.Sequence node18 = new behaviac.Sequence();
                node18.SetClassNameString("Sequence");
                node18.SetId(18);
                node0.AddChild(node18);
                {
                    Assignment_bt_level_level_world_boss_challenge_node1 node1 = new Assignment_bt_level_level_world_boss_challenge_node1();
                    node1.SetClassNameString("Assignment");
                    node1.SetId(1);
                    node18.AddChild(node1);
                    node18.SetHasEvents(node18.HasEvents() | node1.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_challenge_node5 node5 = new Action_bt_level_level_world_boss_challenge_node5();
                    node5.SetClassNameString("Action");
                    node5.SetId(5);
                    node18.AddChild(node5);
                    node18.SetHasEvents(node18.HasEvents() | node5.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_challenge_node7 node7 = new Action_bt_level_level_world_boss_challenge_node7();
                    node7.SetClassNameString("Action");
                    node7.SetId(7);
                    node18.AddChild(node7);
                    node18.SetHasEvents(node18.HasEvents() | node7.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_challenge_node16 node16 = new Action_bt_level_level_world_boss_challenge_node16();
                    node16.SetClassNameString("Action");
                    node16.SetId(16);
                    node18.AddChild(node16);
                    node18.SetHasEvents(node18.HasEvents() | node16.HasEvents());
                }
                node0.SetHasEvents(node0.HasEvents() | node18.HasEvents());
            }
            {
                // HP bars and labels come after auto mode and skills, so a failed skill slot
                // leaves them uninstalled.
                Action_bt_level_level_world_boss_challenge_node2 node2 = new Action_bt_level_level_world_boss_challenge_node2();
                node2.SetClassNameString("Action");
                node2.SetId(2);
                node0.AddChild(node2);
                node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
            }
            {
                Action_bt_level_level_world_boss_challenge_node3 node3 = new Action_bt_level_level_world_boss_challenge_node3();
                node3.SetClassNameString("Action");
                node3.SetId(3);
                node0.AddChild(node3);
                node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
            }
            node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
        }
        {
            // Returns BT_RUNNING each tick until node15 succeeds, then runs node17.
            behaviac.WaitforSignal node14 = new behaviac.WaitforSignal();
            node14.SetClassNameString("WaitforSignal");
            node14.SetId(14);
            node6.AddChild(node14);
            {
                Condition_bt_level_level_world_boss_challenge_node15 node15 = new Condition_bt_level_level_world_boss_challenge_node15();
                node15.SetClassNameString("Condition");
                node15.SetId(15);
                // Set as the custom condition rather than as a child, so it gates node17.
                node14.SetCustomCondition(node15);
                node14.SetHasEvents(node14.HasEvents() | node15.HasEvents());
            }
            {
                behaviac.Sequence node17 = new behaviac.Sequence();
                node17.SetClassNameString("Sequence");
                node17.SetId(17);
                node14.AddChild(node17);
                {
                    // Duration is zeroed before the top bar is installed.
                    Assignment_bt_level_level_world_boss_challenge_node9 node9 = new Assignment_bt_level_level_world_boss_challenge_node9();
                    node9.SetClassNameString("Assignment");
                    node9.SetId(9);
                    node17.AddChild(node9);
                    node17.SetHasEvents(node17.HasEvents() | node9.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_challenge_node4 node4 = new Action_bt_level_level_world_boss_challenge_node4();
                    node4.SetClassNameString("Action");
                    node4.SetId(4);
                    node17.AddChild(node4);
                    node17.SetHasEvents(node17.HasEvents() | node4.HasEvents());
                }
                {
                    Action_bt_level_level_world_boss_challenge_node8 node8 = new Action_bt_level_level_world_boss_challenge_node8();
                    node8.SetClassNameString("Action");
                    node8.SetId(8);
                    node17.AddChild(node8);
                    node17.SetHasEvents(node17.HasEvents() | node8.HasEvents());
                }
                node14.SetHasEvents(node14.HasEvents() | node17.HasEvents());
            }
            node6.SetHasEvents(node6.HasEvents() | node14.HasEvents());
        }
        bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
        // Building always reports true.
        return true;
    }
}
}
