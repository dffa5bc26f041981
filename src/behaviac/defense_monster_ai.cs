/*
 * Builds the tower-defense monster tree and supplies its nodes. An endless loop runs one pass per
 * tick. First the monster tries to select a skill, and the outcome is ignored. Then a selector
 * tries to select a target within castDistance and attack it. Only when that branch fails does the
 * monster fall back to the tower branch. That branch refreshes the cached temp_tower with
 * FindTower when Role.IsActiveRole reports it inactive, then calls TrackTower on it. temp_tower is
 * the state that the assignment, its precondition and TrackTower share across passes.
 */
using System;
using behaviac;
namespace behaviac {
/// <summary>
/// Loop count -1 sets no limit, so the body restarts after every pass whatever it returned.
/// Decorating only when the child ends lets a running pass finish first. m_bDoneWithinFrame false
/// allows at most one pass per tick instead of looping within one frame.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorLoop_bt_role_defense_monster_ai_node0 : behaviac.DecoratorLoop {
    public DecoratorLoop_bt_role_defense_monster_ai_node0() {
        this.m_bDecorateWhenChildEnds = true;
        this.m_bDoneWithinFrame = false;
    }
    protected override int GetCount(behaviac.Agent pAgent) {
        return -1;
    }
}
/// <summary>
/// Turns SelectSkill's result into success. Because it does not wait for its child to end, even a
/// running SelectSkill lets the sequence move on to targeting in the same tick.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node4 : behaviac.DecoratorAlwaysSuccess {
    public DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node4() {
        this.m_bDecorateWhenChildEnds = false;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_defense_monster_ai_node2 : behaviac.Action {
    public Action_bt_role_defense_monster_ai_node2() {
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
/// method_p0 stays null and method_p2 true on every call. The range is read from castDistance on
/// each call, so a changed castDistance takes effect on the next pass.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_defense_monster_ai_node3 : behaviac.Action {
    private Role method_p0;
    private bool method_p2;
    public Action_bt_role_defense_monster_ai_node3() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        method_p0 = null;
        method_p2 = true;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            // A failure here skips AttackTarget and makes the selector try the tower branch.
            result = ((Role)pAgent).SelectTarget(method_p0, ((Role)pAgent).castDistance, method_p2);
        }
        return result;
    }
}
/// <summary>
/// Runs only after SelectTarget succeeded in the same pass. If it fails, the selector also moves on
/// to the tower branch.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_defense_monster_ai_node7 : behaviac.Action {
    public Action_bt_role_defense_monster_ai_node7() {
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
/// If node13 blocks the assignment, this still reports success, so TrackTower runs with the
/// temp_tower kept from an earlier pass.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node12 : behaviac.DecoratorAlwaysSuccess {
    public DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node12() {
        this.m_bDecorateWhenChildEnds = false;
    }
}
/// <summary>
/// Stores FindTower's result in temp_tower whatever it returns, null included, and always succeeds
/// once it runs. It runs only when node13 lets it.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Assignment_bt_role_defense_monster_ai_node6 : behaviac.Assignment {
    public Assignment_bt_role_defense_monster_ai_node6() {
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            bool isSuccess = true;
            Role opl = null;
            Role opr = ((Role)pAgent).FindTower();
            {opl = opr;
            ((Role)pAgent).temp_tower = opl;};
            result = isSuccess ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE;
        }
        return result;
    }
}
/// <summary>
/// Checked once when the assignment is entered, and ANDed with any other preconditions. It passes
/// only when IsActiveRole says temp_tower is not active. Example: with an active cached tower the
/// check fails, the lookup is skipped and the monster keeps tracking that tower. Once that tower is
/// no longer active, the next pass calls FindTower again.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Precondition_bt_role_defense_monster_ai_attach13 : behaviac.Precondition {
    public Precondition_bt_role_defense_monster_ai_attach13() {
        this.Phase = (behaviac.Precondition.EPhase.E_ENTER);
        this.IsAnd = (true);
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_SUCCESS;
        {
            bool opl = Role.IsActiveRole(((Role)pAgent).temp_tower);
            bool opr = false;
            bool bIsSuccess = (opl == opr);
            if (!bIsSuccess) {
                result = behaviac.EBTStatus.BT_FAILURE;
            }
        }
        return result;
    }
}
/// <summary>
/// Tracks the tower held in temp_tower. Its status becomes the tower branch's status and, when the
/// attack branch has failed, the selector's status too.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_defense_monster_ai_node10 : behaviac.Action {
    public Action_bt_role_defense_monster_ai_node10() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            result = ((Role)pAgent).TrackTower(((Role)pAgent).temp_tower);
        }
        return result;
    }
}
/// <summary>
/// Wires the tree named role/defense/monster_ai. Child order is run order.
/// </summary>
public static class bt_role_defense_monster_ai {
    public static bool build_behavior_tree(behaviac.BehaviorTree bt) {
        bt.SetClassNameString("BehaviorTree");
        bt.SetId(-1);
        bt.SetName("role/defense/monster_ai");
        bt.IsFSM = (false);
        DecoratorLoop_bt_role_defense_monster_ai_node0 node0 = new DecoratorLoop_bt_role_defense_monster_ai_node0();
        node0.SetClassNameString("DecoratorLoop");
        node0.SetId(0);
        bt.AddChild(node0);
        {
            behaviac.Sequence node1 = new behaviac.Sequence();
            node1.SetClassNameString("Sequence");
            node1.SetId(1);
            node0.AddChild(node1);
            {
                DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node4 node4 = new DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node4();
                node4.SetClassNameString("DecoratorAlwaysSuccess");
                node4.SetId(4);
                node1.AddChild(node4);
                {
                    Action_bt_role_defense_monster_ai_node2 node2 = new Action_bt_role_defense_monster_ai_node2();
                    node2.SetClassNameString("Action");
                    node2.SetId(2);
                    node4.AddChild(node2);
                    node4.SetHasEvents(node4.HasEvents() | node2.HasEvents());
                }
                node1.SetHasEvents(node1.HasEvents() | node4.HasEvents());
            }
            {
                // Tries the attack branch first and runs the tower branch only when it fails. The
                // selector fails only when both branches fail.
                behaviac.Selector node5 = new behaviac.Selector();
                node5.SetClassNameString("Selector");
                node5.SetId(5);
                node1.AddChild(node5);
                {
                    behaviac.Sequence node9 = new behaviac.Sequence();
                    node9.SetClassNameString("Sequence");
                    node9.SetId(9);
                    node5.AddChild(node9);
                    {
                        Action_bt_role_defense_monster_ai_node3 node3 = new Action_bt_role_defense_monster_ai_node3();
                        node3.SetClassNameString("Action");
                        node3.SetId(3);
                        node9.AddChild(node3);
                        node9.SetHasEvents(node9.HasEvents() | node3.HasEvents());
                    }
                    {
                        Action_bt_role_defense_monster_ai_node7 node7 = new Action_bt_role_defense_monster_ai_node7();
                        node7.SetClassNameString("Action");
                        node7.SetId(7);
                        node9.AddChild(node7);
                        node9.SetHasEvents(node9.HasEvents() | node7.HasEvents());
                    }
                    node5.SetHasEvents(node5.HasEvents() | node9.HasEvents());
                }
                {
                    behaviac.Sequence node11 = new behaviac.Sequence();
                    node11.SetClassNameString("Sequence");
                    node11.SetId(11);
                    node5.AddChild(node11);
                    {
                        DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node12 node12 = new DecoratorAlwaysSuccess_bt_role_defense_monster_ai_node12();
                        node12.SetClassNameString("DecoratorAlwaysSuccess");
                        node12.SetId(12);
                        node11.AddChild(node12);
                        {
                            Assignment_bt_role_defense_monster_ai_node6 node6 = new Assignment_bt_role_defense_monster_ai_node6();
                            {
                                Precondition_bt_role_defense_monster_ai_attach13 node13 = new Precondition_bt_role_defense_monster_ai_attach13();
                                node13.SetClassNameString("Precondition");
                                node13.SetId(13);
                                // The flags attach node13 to node6 as a precondition, not as an
                                // effector or transition.
                                node6.Attach(node13, true, false, false);
                            }
                            node6.SetClassNameString("Assignment");
                            node6.SetId(6);
                            node12.AddChild(node6);
                            node12.SetHasEvents(node12.HasEvents() | node6.HasEvents());
                        }
                        node11.SetHasEvents(node11.HasEvents() | node12.HasEvents());
                    }
                    {
                        Action_bt_role_defense_monster_ai_node10 node10 = new Action_bt_role_defense_monster_ai_node10();
                        node10.SetClassNameString("Action");
                        node10.SetId(10);
                        node11.AddChild(node10);
                        node11.SetHasEvents(node11.HasEvents() | node10.HasEvents());
                    }
                    node5.SetHasEvents(node5.HasEvents() | node11.HasEvents());
                }
                node1.SetHasEvents(node1.HasEvents() | node5.HasEvents());
            }
            node0.SetHasEvents(node0.HasEvents() | node1.HasEvents());
        }
        bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
        return true;
    }
}
}
