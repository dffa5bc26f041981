/*
 * Builds the gold monster tree and supplies its nodes. An endless loop moves the Role along its
 * waypoints. Once that movement reports success, it calls Kill(true) on the same Role and starts
 * over on a later tick.
 */
using System;
using behaviac;
namespace behaviac {
/// <summary>
/// Count -1 loops without limit, at most one pass per tick. The body restarts whatever it returned.
/// </summary>
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class DecoratorLoop_bt_role_gold_monster_ai_node0 : behaviac.DecoratorLoop {
    public DecoratorLoop_bt_role_gold_monster_ai_node0() {
        this.m_bDecorateWhenChildEnds = true;
        this.m_bDoneWithinFrame = false;
    }
    protected override int GetCount(behaviac.Agent pAgent) {
        return -1;
    }
}
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_gold_monster_ai_node6 : behaviac.Action {
    public Action_bt_role_gold_monster_ai_node6() {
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
[behaviac.GeneratedTypeMetaInfoAttribute()]
internal class Action_bt_role_gold_monster_ai_node2 : behaviac.Action {
    private bool method_p0;
    public Action_bt_role_gold_monster_ai_node2() {
        this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
        // The argument passed to Kill is true on every call.
        method_p0 = true;
    }
    protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus) {
        behaviac.EBTStatus result = behaviac.EBTStatus.BT_INVALID;
        {
            // Reached only after RunByWayPoints returned BT_SUCCESS. While that returns BT_RUNNING
            // the sequence stays on it across ticks, and a failure skips Kill for that pass.
            result = ((Role)pAgent).Kill(method_p0);
        }
        return result;
    }
}
public static class bt_role_gold_monster_ai {
    public static bool build_behavior_tree(behaviac.BehaviorTree bt) {
        bt.SetClassNameString("BehaviorTree");
        bt.SetId(-1);
        bt.SetName("role/gold/monster_ai");
        bt.IsFSM = (false);
        DecoratorLoop_bt_role_gold_monster_ai_node0 node0 = new DecoratorLoop_bt_role_gold_monster_ai_node0();
        node0.SetClassNameString("DecoratorLoop");
        node0.SetId(0);
        bt.AddChild(node0);
        {
            behaviac.Sequence node1 = new behaviac.Sequence();
            node1.SetClassNameString("Sequence");
            node1.SetId(1);
            node0.AddChild(node1);
            {
                Action_bt_role_gold_monster_ai_node6 node6 = new Action_bt_role_gold_monster_ai_node6();
                node6.SetClassNameString("Action");
                node6.SetId(6);
                node1.AddChild(node6);
                node1.SetHasEvents(node1.HasEvents() | node6.HasEvents());
            }
            {
                Action_bt_role_gold_monster_ai_node2 node2 = new Action_bt_role_gold_monster_ai_node2();
                node2.SetClassNameString("Action");
                node2.SetId(2);
                node1.AddChild(node2);
                node1.SetHasEvents(node1.HasEvents() | node2.HasEvents());
            }
            node0.SetHasEvents(node0.HasEvents() | node1.HasEvents());
        }
        bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
        return true;
    }
}
}
