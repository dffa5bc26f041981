/*
 * Defines behaviac behavior-tree nodes for three level modes (gold, guild boss and hostage), plus
 * builders that wire the gold and guild-boss nodes into trees run on a Level agent. Each node
 * class overrides update_impl to make one call on Level and hand back that call's status. The call
 * is a static skill switch, a write to the static battle_mode, or an instance method reached by
 * casting the agent. Each build_behavior_tree nests Sequence nodes under the tree and adds
 * children in run order: skill switches and battle mode, then InstallBTHP and InstallBTLabel, then
 * a WaitforSignal. That WaitforSignal holds until isLoadEnd is true, then resets duration,
 * installs the stick and skills, and waits for the battle to end. After each child is attached,
 * its HasEvents flag is ORed into its parent, so the flag reaches the tree root.
 */
using System;

using UnityEngine;

namespace behaviac
{
    /// <summary>
    /// Calls the static Level.OpenSkillManual with the fixed argument 1 and returns its status
    /// unchanged, so a BT_FAILURE here stops the enclosing Sequence before the later skill calls
    /// run.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node1 : Action
    {
        /// <summary>
        /// Argument for OpenSkillManual, set once in the constructor and never changed, so every
        /// tick of this node passes 1.
        /// </summary>
        private int method_p0;
    
        public Action_bt_level_level_gold_node1()
        {
            // BT_INVALID means no preset result replaces the call's status, so the node reports
            // whatever update_impl returns.
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            // The static call uses neither pAgent nor childStatus; it acts on Level as a type, not
            // on the agent running this tree.
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// Same call as node1 but with argument 3; as the second child of node0 in the gold tree, the
    /// manual calls go 1 then 3, and OpenSkillManual is never given 2 in that tree.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node3 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_gold_node3()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// Calls the static Level.OpenSkillAuto with 1. In the gold tree it runs third in node0, after
    /// both manual calls, although its id is 2: child order follows the AddChild calls, not the
    /// ids.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node2 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_gold_node2()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with argument 2; runs fourth in node0 of the gold tree.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node4 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_gold_node4()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 2;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with argument 3, the last child of node0, so node0 succeeds only after manual
    /// 1, manual 3, auto 1, auto 2 and auto 3 have all succeeded in that order.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node5 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_gold_node5()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// Stores eBattleMode.BATTLE_GOLD in the static Level.battle_mode and always returns
    /// BT_SUCCESS, so this step can't stop the sequence. In the gold tree it runs after the skill
    /// calls; the guild boss tree sets its mode before them.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_gold_node7 : Assignment
    {
        public Assignment_bt_level_level_gold_node7()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            eBattleMode opr_right_result = eBattleMode.BATTLE_GOLD;
            // battle_mode is reached through the type, so the value is shared by every Level, not
            // kept per agent.
            Level.battle_mode = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTHP on the agent. The cast throws InvalidCastException if the tree runs on an
    /// Agent that isn't a Level, so this tree must be loaded by a Level.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node9 : Action
    {
        /// <summary>
        /// Three fixed arguments passed in order to InstallBTHP, all 0 in the gold tree; the guild
        /// boss and hostage counterparts pass 6, 7 and 65535.
        /// </summary>
        private int method_p0;
        private int method_p1;
        private int method_p2;
    
        public Action_bt_level_level_gold_node9()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 0;
            method_p1 = 0;
            method_p2 = 0;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTLabel on the agent; in the gold tree it runs right after InstallBTHP and
    /// before loading is awaited.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node8 : Action
    {
        public Action_bt_level_level_gold_node8()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTLabel();
            return result;
        }
    }
    
    /// <summary>
    /// Succeeds when the agent's isLoadEnd is true and fails otherwise. It isn't a child in the
    /// tree but the custom condition of WaitforSignal node10, which keeps the tree waiting until
    /// this succeeds.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Condition_bt_level_level_gold_node11 : Condition
    {
        public Condition_bt_level_level_gold_node11()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            bool opl_left_operand_result = ((Level)pAgent).isLoadEnd;
            bool opl_right_operand_result = true;
            // Comparing with the constant true yields the flag itself: isLoadEnd false gives
            // BT_FAILURE, true gives BT_SUCCESS.
            bool equal_result = opl_left_operand_result == opl_right_operand_result;
            return equal_result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
        }
    }
    
    /// <summary>
    /// Resets the agent's duration to 0 and always succeeds. It is the first step after loading
    /// ends, so the stick, skill and battle-end steps that follow start with duration at 0.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_gold_node16 : Assignment
    {
        public Assignment_bt_level_level_gold_node16()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            float opr_right_result = 0f;
            ((Level)pAgent).duration = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallStick on the agent as the second step after loading ends.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node13 : Action
    {
        public Action_bt_level_level_gold_node13()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallStick();
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTSkills on the agent; the gold tree has no InstallBTTop step before it, unlike
    /// the guild boss tree.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node14 : Action
    {
        public Action_bt_level_level_gold_node14()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTSkills();
            return result;
        }
    }
    
    /// <summary>
    /// Calls WaitForBattleEnd as the last child of node12. While it returns BT_RUNNING, the
    /// sequences above stay on it and the whole tree reports running; its final status becomes the
    /// tree's result.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_gold_node15 : Action
    {
        public Action_bt_level_level_gold_node15()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).WaitForBattleEnd();
            return result;
        }
    }
    
    /// <summary>
    /// Builds the level/level_gold tree into a BehaviorTree supplied by the caller.
    /// </summary>
    public static class bt_level_level_gold
    {
        /// <summary>
        /// Layout: sequence node6 holds node0 (the five skill calls), node7, node9, node8 and
        /// WaitforSignal node10. Node10 gates sequence node12 (duration reset, stick, skills,
        /// battle end) behind condition node11. It always returns true.
        /// </summary>
        public static bool build_behavior_tree(BehaviorTree bt)
        {
            bt.SetClassNameString("BehaviorTree");
            // -1 marks the tree itself; every node below gets its own id through SetId, matching
            // the number in its class name.
            bt.SetId(-1);
            bt.SetName("level/level_gold");
            bt.IsFSM = false;
    
            Sequence node6 = new behaviac.Sequence();
            node6.SetClassNameString("Sequence");
            node6.SetId(6);
            // node6 is the sole child of bt, so one Sequence drives the whole run and any child
            // failure ends it.
            bt.AddChild(node6);
            
            Sequence node0 = new behaviac.Sequence();
            node0.SetClassNameString("Sequence");
            node0.SetId(0);
            node6.AddChild(node0);
            
            
            Action_bt_level_level_gold_node1 node1 = new behaviac.Action_bt_level_level_gold_node1();
            node1.SetClassNameString("Action");
            node1.SetId(1);
            node0.AddChild(node1);
            
    
            // Each child's HasEvents is ORed into its parent right after it is added, so once any
            // descendant has events, every ancestor up to bt does too.
            node0.SetHasEvents(node0.HasEvents() | node1.HasEvents());
            Action_bt_level_level_gold_node3 node3 = new behaviac.Action_bt_level_level_gold_node3();
            node3.SetClassNameString("Action");
            node3.SetId(3);
            node0.AddChild(node3);
            
    
            node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
            Action_bt_level_level_gold_node2 node2 = new behaviac.Action_bt_level_level_gold_node2();
            node2.SetClassNameString("Action");
            node2.SetId(2);
            node0.AddChild(node2);
            
    
            node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
            Action_bt_level_level_gold_node4 node4 = new behaviac.Action_bt_level_level_gold_node4();
            node4.SetClassNameString("Action");
            node4.SetId(4);
            node0.AddChild(node4);
            
    
            node0.SetHasEvents(node0.HasEvents() | node4.HasEvents());
            Action_bt_level_level_gold_node5 node5 = new behaviac.Action_bt_level_level_gold_node5();
            node5.SetClassNameString("Action");
            node5.SetId(5);
            node0.AddChild(node5);
            
    
            node0.SetHasEvents(node0.HasEvents() | node5.HasEvents());
    
            // node0's flag is folded into node6 only after all five of node0's children are in
            // place; doing it earlier would miss the later ones.
            node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
            // Battle mode is set only after node0 has succeeded, i.e. after all skill calls.
            Assignment_bt_level_level_gold_node7 node7 = new behaviac.Assignment_bt_level_level_gold_node7();
            node7.SetClassNameString("Assignment");
            node7.SetId(7);
            node6.AddChild(node7);
            
    
            node6.SetHasEvents(node6.HasEvents() | node7.HasEvents());
            Action_bt_level_level_gold_node9 node9 = new behaviac.Action_bt_level_level_gold_node9();
            node9.SetClassNameString("Action");
            node9.SetId(9);
            node6.AddChild(node9);
            
    
            node6.SetHasEvents(node6.HasEvents() | node9.HasEvents());
            Action_bt_level_level_gold_node8 node8 = new behaviac.Action_bt_level_level_gold_node8();
            node8.SetClassNameString("Action");
            node8.SetId(8);
            node6.AddChild(node8);
            
    
            node6.SetHasEvents(node6.HasEvents() | node8.HasEvents());
            // WaitforSignal returns BT_RUNNING until its custom condition succeeds, then runs its
            // one child node12, whose status becomes node10's result.
            WaitforSignal node10 = new behaviac.WaitforSignal();
            node10.SetClassNameString("WaitforSignal");
            node10.SetId(10);
            node6.AddChild(node10);
            
            Condition_bt_level_level_gold_node11 node11 = new behaviac.Condition_bt_level_level_gold_node11();
            node11.SetClassNameString("Condition");
            node11.SetId(11);
            // SetCustomCondition attaches node11 as the gate rather than as a child, but its
            // HasEvents is still merged on the next line.
            node10.SetCustomCondition(node11);
            node10.SetHasEvents(node10.HasEvents() | node11.HasEvents());
            
            Sequence node12 = new behaviac.Sequence();
            node12.SetClassNameString("Sequence");
            node12.SetId(12);
            // node12 is the only child of node10; its four steps run in order once isLoadEnd is
            // true.
            node10.AddChild(node12);
            
            
            Assignment_bt_level_level_gold_node16 node16 = new behaviac.Assignment_bt_level_level_gold_node16();
            node16.SetClassNameString("Assignment");
            node16.SetId(16);
            node12.AddChild(node16);
            
    
            node12.SetHasEvents(node12.HasEvents() | node16.HasEvents());
            Action_bt_level_level_gold_node13 node13 = new behaviac.Action_bt_level_level_gold_node13();
            node13.SetClassNameString("Action");
            node13.SetId(13);
            node12.AddChild(node13);
            
    
            node12.SetHasEvents(node12.HasEvents() | node13.HasEvents());
            Action_bt_level_level_gold_node14 node14 = new behaviac.Action_bt_level_level_gold_node14();
            node14.SetClassNameString("Action");
            node14.SetId(14);
            node12.AddChild(node14);
            
    
            node12.SetHasEvents(node12.HasEvents() | node14.HasEvents());
            Action_bt_level_level_gold_node15 node15 = new behaviac.Action_bt_level_level_gold_node15();
            node15.SetClassNameString("Action");
            node15.SetId(15);
            node12.AddChild(node15);
            
    
            node12.SetHasEvents(node12.HasEvents() | node15.HasEvents());
    
            // node12 is merged into node10 after all four of its children are added, then node10
            // into node6 and node6 into bt, in that bottom-up order.
            node10.SetHasEvents(node10.HasEvents() | node12.HasEvents());
    
            node6.SetHasEvents(node6.HasEvents() | node10.HasEvents());
    
            bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
    
            // Always true; nothing here reports a failed build.
            return true;
        }
    }
    
    /// <summary>
    /// Stores eBattleMode.BATTLE_GUILDBOSSWAR in the static Level.battle_mode and always succeeds.
    /// As the first child of node0, it sets the mode before any skill call.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_guild_boss_node10 : Assignment
    {
        public Assignment_bt_level_level_guild_boss_node10()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            eBattleMode opr_right_result = eBattleMode.BATTLE_GUILDBOSSWAR;
            Level.battle_mode = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 1, the first child of node20, so in this tree the auto calls run before
    /// the manual ones, the reverse of the gold order.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node16 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_guild_boss_node16()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 2, second in node20.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node18 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_guild_boss_node18()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 2;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 3, third in node20.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node19 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_guild_boss_node19()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillManual with 1, fourth in node20, after all three auto calls.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node7 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_guild_boss_node7()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillManual with 3, last in node20; as in gold, the manual calls skip 2.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node21 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_guild_boss_node21()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTHP on the agent with fixed arguments; it runs inside node0 after node20, so
    /// it is reached only if every skill call succeeded.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node2 : Action
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged on every tick, in the order p0, p1, p2.
        /// </summary>
        private int method_p0;
        private int method_p1;
        private int method_p2;
    
        public Action_bt_level_level_guild_boss_node2()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 6;
            method_p1 = 7;
            method_p2 = 65535;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTLabel on the agent as the last child of node0, before loading is awaited.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node3 : Action
    {
        public Action_bt_level_level_guild_boss_node3()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTLabel();
            return result;
        }
    }
    
    /// <summary>
    /// Gate for WaitforSignal node14: succeeds once the agent's isLoadEnd is true and fails while
    /// it is false, which keeps node14 running.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Condition_bt_level_level_guild_boss_node15 : Condition
    {
        public Condition_bt_level_level_guild_boss_node15()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            bool opl_left_operand_result = ((Level)pAgent).isLoadEnd;
            bool opl_right_operand_result = true;
            bool equal_result = opl_left_operand_result == opl_right_operand_result;
            return equal_result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
        }
    }
    
    /// <summary>
    /// Sets the agent's duration to 0 and always succeeds; it is the first step of node17 after
    /// loading ends.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_guild_boss_node13 : Assignment
    {
        public Assignment_bt_level_level_guild_boss_node13()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            float opr_right_result = 0f;
            ((Level)pAgent).duration = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallStick on the agent, second in node17.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node1 : Action
    {
        public Action_bt_level_level_guild_boss_node1()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallStick();
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTTop on the agent between InstallStick and InstallBTSkills; the gold tree has
    /// no step like this.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node4 : Action
    {
        public Action_bt_level_level_guild_boss_node4()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTTop();
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTSkills on the agent, fourth in node17.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node5 : Action
    {
        public Action_bt_level_level_guild_boss_node5()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTSkills();
            return result;
        }
    }
    
    /// <summary>
    /// Calls WaitForBattleEnd as the last child of node17; its running or final status is passed up
    /// through node14 and node6 to the tree.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_guild_boss_node8 : Action
    {
        public Action_bt_level_level_guild_boss_node8()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).WaitForBattleEnd();
            return result;
        }
    }
    
    /// <summary>
    /// Builds the level/level_guild_boss tree into a BehaviorTree supplied by the caller.
    /// </summary>
    public static class bt_level_level_guild_boss
    {
        /// <summary>
        /// Unlike the gold tree, node0 holds battle mode first, then a nested sequence node20 with
        /// the five skill calls, then InstallBTHP and InstallBTLabel. The post-load sequence node17
        /// adds InstallBTTop. It always returns true.
        /// </summary>
        public static bool build_behavior_tree(BehaviorTree bt)
        {
            bt.SetClassNameString("BehaviorTree");
            bt.SetId(-1);
            bt.SetName("level/level_guild_boss");
            bt.IsFSM = false;
    
            Sequence node6 = new behaviac.Sequence();
            node6.SetClassNameString("Sequence");
            node6.SetId(6);
            bt.AddChild(node6);
            
    
            Sequence node0 = new behaviac.Sequence();
            node0.SetClassNameString("Sequence");
            node0.SetId(0);
            node6.AddChild(node0);
            
            
            Assignment_bt_level_level_guild_boss_node10 node10 = new behaviac.Assignment_bt_level_level_guild_boss_node10();
            node10.SetClassNameString("Assignment");
            node10.SetId(10);
            node0.AddChild(node10);
            
    
            node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());
            
            // node20 groups the skill calls: if any of them fails, node20 fails and so does node0,
            // so InstallBTHP and InstallBTLabel never run.
            Sequence node20 = new behaviac.Sequence();
            node20.SetClassNameString("Sequence");
            node20.SetId(20);
            node0.AddChild(node20);
            
            
            Action_bt_level_level_guild_boss_node16 node16 = new behaviac.Action_bt_level_level_guild_boss_node16();
            node16.SetClassNameString("Action");
            node16.SetId(16);
            node20.AddChild(node16);
            
    
            node20.SetHasEvents(node20.HasEvents() | node16.HasEvents());
            Action_bt_level_level_guild_boss_node18 node18 = new behaviac.Action_bt_level_level_guild_boss_node18();
            node18.SetClassNameString("Action");
            node18.SetId(18);
            node20.AddChild(node18);
            
    
            node20.SetHasEvents(node20.HasEvents() | node18.HasEvents());
            Action_bt_level_level_guild_boss_node19 node19 = new behaviac.Action_bt_level_level_guild_boss_node19();
            node19.SetClassNameString("Action");
            node19.SetId(19);
            node20.AddChild(node19);
            
    
            node20.SetHasEvents(node20.HasEvents() | node19.HasEvents());
            Action_bt_level_level_guild_boss_node7 node7 = new behaviac.Action_bt_level_level_guild_boss_node7();
            node7.SetClassNameString("Action");
            node7.SetId(7);
            node20.AddChild(node7);
            
    
            node20.SetHasEvents(node20.HasEvents() | node7.HasEvents());
            Action_bt_level_level_guild_boss_node21 node21 = new behaviac.Action_bt_level_level_guild_boss_node21();
            node21.SetClassNameString("Action");
            node21.SetId(21);
            node20.AddChild(node21);
            
    
            node20.SetHasEvents(node20.HasEvents() | node21.HasEvents());
    
            // node20's flag is merged into node0 only after node20 has all five children.
            node0.SetHasEvents(node0.HasEvents() | node20.HasEvents());
            Action_bt_level_level_guild_boss_node2 node2 = new behaviac.Action_bt_level_level_guild_boss_node2();
            node2.SetClassNameString("Action");
            node2.SetId(2);
            node0.AddChild(node2);
            
    
            node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
            Action_bt_level_level_guild_boss_node3 node3 = new behaviac.Action_bt_level_level_guild_boss_node3();
            node3.SetClassNameString("Action");
            node3.SetId(3);
            node0.AddChild(node3);
            
    
            node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
    
            node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
            // WaitforSignal with condition node15 and one child node17; it reports running until
            // isLoadEnd is true.
            WaitforSignal node14 = new behaviac.WaitforSignal();
            node14.SetClassNameString("WaitforSignal");
            node14.SetId(14);
            node6.AddChild(node14);
            
            Condition_bt_level_level_guild_boss_node15 node15 = new behaviac.Condition_bt_level_level_guild_boss_node15();
            node15.SetClassNameString("Condition");
            node15.SetId(15);
            node14.SetCustomCondition(node15);
            node14.SetHasEvents(node14.HasEvents() | node15.HasEvents());
            
            Sequence node17 = new behaviac.Sequence();
            node17.SetClassNameString("Sequence");
            node17.SetId(17);
            node14.AddChild(node17);
            
            
            Assignment_bt_level_level_guild_boss_node13 node13 = new behaviac.Assignment_bt_level_level_guild_boss_node13();
            node13.SetClassNameString("Assignment");
            node13.SetId(13);
            node17.AddChild(node13);
            
    
            node17.SetHasEvents(node17.HasEvents() | node13.HasEvents());
            Action_bt_level_level_guild_boss_node1 node1 = new behaviac.Action_bt_level_level_guild_boss_node1();
            node1.SetClassNameString("Action");
            node1.SetId(1);
            node17.AddChild(node1);
            
    
            node17.SetHasEvents(node17.HasEvents() | node1.HasEvents());
            // InstallBTTop is added between the stick and skills steps, so it runs after
            // InstallStick has succeeded.
            Action_bt_level_level_guild_boss_node4 node4 = new behaviac.Action_bt_level_level_guild_boss_node4();
            node4.SetClassNameString("Action");
            node4.SetId(4);
            node17.AddChild(node4);
            
    
            node17.SetHasEvents(node17.HasEvents() | node4.HasEvents());
            Action_bt_level_level_guild_boss_node5 node5 = new behaviac.Action_bt_level_level_guild_boss_node5();
            node5.SetClassNameString("Action");
            node5.SetId(5);
            node17.AddChild(node5);
            
    
            node17.SetHasEvents(node17.HasEvents() | node5.HasEvents());
            Action_bt_level_level_guild_boss_node8 node8 = new behaviac.Action_bt_level_level_guild_boss_node8();
            node8.SetClassNameString("Action");
            node8.SetId(8);
            node17.AddChild(node8);
            
    
            node17.SetHasEvents(node17.HasEvents() | node8.HasEvents());
    
            node14.SetHasEvents(node14.HasEvents() | node17.HasEvents());
    
            node6.SetHasEvents(node6.HasEvents() | node14.HasEvents());
    
            // node6 already carries every descendant's flag through the earlier merges, so this
            // single OR covers the whole tree.
            bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
    
            return true;
        }
    }
    
    /// <summary>
    /// Stores eBattleMode.BATTLE_HOSTAGE in the static Level.battle_mode and always returns
    /// BT_SUCCESS; apart from that value it matches guild boss node10.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_hostage_node10 : Assignment
    {
        public Assignment_bt_level_level_hostage_node10()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            eBattleMode opr_right_result = eBattleMode.BATTLE_HOSTAGE;
            Level.battle_mode = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 1; it matches guild boss node16, id and argument alike.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node16 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_hostage_node16()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 2, matching guild boss node18.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node18 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_hostage_node18()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 2;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillAuto with 3, matching guild boss node19.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node19 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_hostage_node19()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillAuto(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillManual with 1, matching guild boss node7.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node7 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_hostage_node7()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 1;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// OpenSkillManual with 3, matching guild boss node21.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node21 : Action
    {
        private int method_p0;
    
        public Action_bt_level_level_hostage_node21()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 3;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = Level.OpenSkillManual(method_p0);
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTHP on the agent with the same fixed arguments as guild boss node2; the cast
    /// requires the agent to be a Level.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node2 : Action
    {
        private int method_p0;
        private int method_p1;
        private int method_p2;
    
        public Action_bt_level_level_hostage_node2()
        {
            m_resultOption = EBTStatus.BT_INVALID;
            method_p0 = 6;
            method_p1 = 7;
            method_p2 = 65535;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTLabel on the agent, matching guild boss node3.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node3 : Action
    {
        public Action_bt_level_level_hostage_node3()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTLabel();
            return result;
        }
    }
    
    /// <summary>
    /// Succeeds only while the agent's isLoadEnd is true; same test as guild boss node15.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Condition_bt_level_level_hostage_node15 : Condition
    {
        public Condition_bt_level_level_hostage_node15()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            bool opl_left_operand_result = ((Level)pAgent).isLoadEnd;
            bool opl_right_operand_result = true;
            bool equal_result = opl_left_operand_result == opl_right_operand_result;
            return equal_result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
        }
    }
    
    /// <summary>
    /// Sets the agent's duration to 0 and always succeeds, matching guild boss node13.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Assignment_bt_level_level_hostage_node9 : Assignment
    {
        public Assignment_bt_level_level_hostage_node9()
        {   }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = EBTStatus.BT_SUCCESS;
            float opr_right_result = 0f;
            ((Level)pAgent).duration = opr_right_result;
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallStick on the agent and returns its status.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node1 : Action
    {
        public Action_bt_level_level_hostage_node1()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallStick();
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTTop on the agent, matching guild boss node4.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node4 : Action
    {
        public Action_bt_level_level_hostage_node4()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTTop();
            return result;
        }
    }
    
    /// <summary>
    /// Calls InstallBTSkills on the agent and returns its status.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node5 : Action
    {
        public Action_bt_level_level_hostage_node5()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).InstallBTSkills();
            return result;
        }
    }
    
    /// <summary>
    /// Calls WaitForBattleEnd on the agent, and its status, running included, becomes this node's
    /// result.
    /// </summary>
    [GeneratedTypeMetaInfoAttribute()]
    internal class Action_bt_level_level_hostage_node8 : Action
    {
        public Action_bt_level_level_hostage_node8()
        {
            m_resultOption = EBTStatus.BT_INVALID;
        }
    
        protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = ((Level)pAgent).WaitForBattleEnd();
            return result;
        }
    }
    
}
