/*
 * Builds the level/level_realtimepvp behavior tree and defines its node classes. Setup first calls
 * AddIgnoreType(TYPE_TOWER). A nested Sequence then turns runAsAutoMode off and calls
 * OpenSkillManual with 1, then IgnoreSkillCDTime, then OpenSkillManual with 5. After that, setup
 * sets battle_mode to BATTLE_REALTIMEPVP and calls InstallBTHP and InstallBTLabel. Once the
 * agent's isLoadEnd is true, the tree resets duration, calls InstallStick, InstallBTTop and
 * InstallPVPSkills, and ends with WaitForBattleEnd. Here battle_mode is written after the skill
 * calls, so any of them that reads it sees the value it held before this tree ran.
 */
using System;
using behaviac;

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node9 : behaviac.Action {
		private eRoleType method_p0;

		public Action_bt_level_level_realtimepvp_node9()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = eRoleType.TYPE_TOWER;
		}

		/// <summary>
		/// AddIgnoreType is static on Level and pAgent is not used; its returned status decides
		/// whether setup continues.
		/// </summary>
		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = Level.AddIgnoreType(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_realtimepvp_node16 : behaviac.Assignment {
		public Assignment_bt_level_level_realtimepvp_node16()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				// Sets the static runAsAutoMode to false, so a true value written by another tree
				// such as level_pvp does not carry into this battle.
				bool rightValue = false;
				
				Level.runAsAutoMode = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node12 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_realtimepvp_node12()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = 1;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// Argument 1 for the static OpenSkillManual; its status decides whether
			// IgnoreSkillCDTime is reached.
			behaviac.EBTStatus result = Level.OpenSkillManual(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node8 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node8()
		{
			// BT_SUCCESS as the result option, together with the fixed return below, makes this
			// node succeed whatever IgnoreSkillCDTime does. The skill Sequence then always goes on
			// to OpenSkillManual(5) unless the call throws.
			this.m_resultOption = behaviac.EBTStatus.BT_SUCCESS;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			((Level)pAgent).IgnoreSkillCDTime();

			return behaviac.EBTStatus.BT_SUCCESS;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node13 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_realtimepvp_node13()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// Argument 5 for the second OpenSkillManual call, which runs after IgnoreSkillCDTime
			// in the same Sequence.
			this.method_p0 = 5;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = Level.OpenSkillManual(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_realtimepvp_node10 : behaviac.Assignment {
		public Assignment_bt_level_level_realtimepvp_node10()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				// Runs only after AddIgnoreType and the whole skill Sequence have succeeded; an
				// earlier failure leaves battle_mode at whatever it held before.
				eBattleMode rightValue = eBattleMode.BATTLE_REALTIMEPVP;
				
				Level.battle_mode = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node2 : behaviac.Action {
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_realtimepvp_node2()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// Same fixed InstallBTHP arguments as the parkour and world boss nodes: 6, 7 and
			// 65535.
			this.method_p0 = 6;
			this.method_p1 = 7;
			this.method_p2 = 65535;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = ((Level)pAgent).InstallBTHP(this.method_p0, this.method_p1, this.method_p2);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node3 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node3()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = ((Level)pAgent).InstallBTLabel();
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Condition_bt_level_level_realtimepvp_node15 : behaviac.Condition {
		public Condition_bt_level_level_realtimepvp_node15()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// Checked by the WaitforSignal on each tick; only a true isLoadEnd lets the post-load
			// Sequence start.
			var opl = ((Level)pAgent).isLoadEnd;
			var opr = true;
			bool exp = (opl == opr);
			return (exp ? behaviac.EBTStatus.BT_SUCCESS : behaviac.EBTStatus.BT_FAILURE);
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_realtimepvp_node18 : behaviac.Assignment {
		public Assignment_bt_level_level_realtimepvp_node18()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				// Zeroing duration is the first step after loading, before InstallStick and the
				// other install calls.
				float rightValue = 0f;
				
				((Level)pAgent).duration = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node1 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node1()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = ((Level)pAgent).InstallStick();
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node4 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node4()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// InstallBTTop runs after InstallStick; either one failing ends the post-load Sequence
			// before InstallPVPSkills.
			behaviac.EBTStatus result = ((Level)pAgent).InstallBTTop();
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node5 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node5()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// InstallPVPSkills must succeed for WaitForBattleEnd to be reached.
			behaviac.EBTStatus result = ((Level)pAgent).InstallPVPSkills();
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_realtimepvp_node7 : behaviac.Action {
		public Action_bt_level_level_realtimepvp_node7()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = ((Level)pAgent).WaitForBattleEnd();
			return result;
		}
	}
}

namespace behaviac
{
    public static class bt_level_level_realtimepvp
    {
		/// <summary>
		/// Populates bt and always returns true. Ids come from the class suffix, not the variable
		/// name: variable node13 holds the runAsAutoMode assignment and gets id 16.
		/// </summary>
		public static bool build_behavior_tree(behaviac.BehaviorTree bt)
		{
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_realtimepvp");
			bt.IsFSM = (false);
			behaviac.Sequence node0 = new behaviac.Sequence();
			node0.SetClassNameString("Sequence");
			node0.SetId(6)
			;
			bt.AddChild(node0);
				// Setup Sequence (id 0): AddIgnoreType, the skill Sequence, the battle_mode
				// assignment, InstallBTHP and InstallBTLabel run strictly in that order.
				behaviac.Sequence node10 = new behaviac.Sequence();
				node10.SetClassNameString("Sequence");
				node10.SetId(0)
				;
				node0.AddChild(node10);
					Action_bt_level_level_realtimepvp_node9 node11 = new Action_bt_level_level_realtimepvp_node9();
					node11.SetClassNameString("Action");
					node11.SetId(9);
					node10.AddChild(node11);
					node10.SetHasEvents(node10.HasEvents() | node11.HasEvents());
					// Nested Sequence (id 11): its four steps run in order, and a failure fails
					// the whole setup stage before battle_mode is set.
					behaviac.Sequence node12 = new behaviac.Sequence();
					node12.SetClassNameString("Sequence");
					node12.SetId(11)
					;
					node10.AddChild(node12);
						Assignment_bt_level_level_realtimepvp_node16 node13 = new Assignment_bt_level_level_realtimepvp_node16();
						node13.SetClassNameString("Assignment");
						node13.SetId(16);
						node12.AddChild(node13);
						node12.SetHasEvents(node12.HasEvents() | node13.HasEvents());
						Action_bt_level_level_realtimepvp_node12 node14 = new Action_bt_level_level_realtimepvp_node12();
						node14.SetClassNameString("Action");
						node14.SetId(12);
						node12.AddChild(node14);
						node12.SetHasEvents(node12.HasEvents() | node14.HasEvents());
						Action_bt_level_level_realtimepvp_node8 node15 = new Action_bt_level_level_realtimepvp_node8();
						node15.SetClassNameString("Action");
						node15.SetId(8);
						node12.AddChild(node15);
						node12.SetHasEvents(node12.HasEvents() | node15.HasEvents());
						Action_bt_level_level_realtimepvp_node13 node16 = new Action_bt_level_level_realtimepvp_node13();
						node16.SetClassNameString("Action");
						node16.SetId(13);
						node12.AddChild(node16);
						node12.SetHasEvents(node12.HasEvents() | node16.HasEvents());
					node10.SetHasEvents(node10.HasEvents() | node12.HasEvents());
					Assignment_bt_level_level_realtimepvp_node10 node17 = new Assignment_bt_level_level_realtimepvp_node10();
					node17.SetClassNameString("Assignment");
					node17.SetId(10);
					node10.AddChild(node17);
					node10.SetHasEvents(node10.HasEvents() | node17.HasEvents());
					Action_bt_level_level_realtimepvp_node2 node18 = new Action_bt_level_level_realtimepvp_node2();
					node18.SetClassNameString("Action");
					node18.SetId(2);
					node10.AddChild(node18);
					node10.SetHasEvents(node10.HasEvents() | node18.HasEvents());
					Action_bt_level_level_realtimepvp_node3 node19 = new Action_bt_level_level_realtimepvp_node3();
					node19.SetClassNameString("Action");
					node19.SetId(3);
					node10.AddChild(node19);
					node10.SetHasEvents(node10.HasEvents() | node19.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());

				// Returns running until isLoadEnd is true, then hands control to the post-load
				// Sequence (id 17).
				behaviac.WaitforSignal node20 = new behaviac.WaitforSignal();
				node20.SetClassNameString("WaitforSignal");
				node20.SetId(14)
				;
				node0.AddChild(node20);
					Condition_bt_level_level_realtimepvp_node15 node21 = new Condition_bt_level_level_realtimepvp_node15();
					node21.SetClassNameString("Condition");
					node21.SetId(15);
					node20.SetCustomCondition(node21);
					node20.SetHasEvents(node20.HasEvents() | node21.HasEvents());
					behaviac.Sequence node22 = new behaviac.Sequence();
					node22.SetClassNameString("Sequence");
					node22.SetId(17)
					;
					node20.AddChild(node22);
						Assignment_bt_level_level_realtimepvp_node18 node23 = new Assignment_bt_level_level_realtimepvp_node18();
						node23.SetClassNameString("Assignment");
						node23.SetId(18);
						node22.AddChild(node23);
						node22.SetHasEvents(node22.HasEvents() | node23.HasEvents());
						Action_bt_level_level_realtimepvp_node1 node24 = new Action_bt_level_level_realtimepvp_node1();
						node24.SetClassNameString("Action");
						node24.SetId(1);
						node22.AddChild(node24);
						node22.SetHasEvents(node22.HasEvents() | node24.HasEvents());
						Action_bt_level_level_realtimepvp_node4 node25 = new Action_bt_level_level_realtimepvp_node4();
						node25.SetClassNameString("Action");
						node25.SetId(4);
						node22.AddChild(node25);
						node22.SetHasEvents(node22.HasEvents() | node25.HasEvents());
						Action_bt_level_level_realtimepvp_node5 node26 = new Action_bt_level_level_realtimepvp_node5();
						node26.SetClassNameString("Action");
						node26.SetId(5);
						node22.AddChild(node26);
						node22.SetHasEvents(node22.HasEvents() | node26.HasEvents());
						// WaitForBattleEnd is added last, so once everything before it has
						// succeeded, its status is the status of the whole tree.
						Action_bt_level_level_realtimepvp_node7 node27 = new Action_bt_level_level_realtimepvp_node7();
						node27.SetClassNameString("Action");
						node27.SetId(7);
						node22.AddChild(node27);
						node22.SetHasEvents(node22.HasEvents() | node27.HasEvents());
					node20.SetHasEvents(node20.HasEvents() | node22.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node20.HasEvents());
			bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
			return true;
		}
	}
}
