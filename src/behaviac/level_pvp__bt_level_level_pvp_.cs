/*
 * Builds the level/level_pvp behavior tree and defines its node classes, each bound to one fixed
 * call or assignment on Level. The setup stage sets the static battle_mode to BATTLE_PVP and turns
 * runAsAutoMode on. It then calls OpenSkillAuto with 1, 2 and 3, followed by InstallBTHP and
 * InstallBTLabel. Next the tree waits until the agent's isLoadEnd is true, clears duration and
 * calls InstallPVPBTTop. Last comes WaitForBattleEnd, whose status becomes the tree's result.
 * battle_mode and runAsAutoMode are static on Level, so these writes are shared by every Level
 * instance, not only the ticking agent.
 */
using System;
using behaviac;

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_pvp_node10 : behaviac.Assignment {
		public Assignment_bt_level_level_pvp_node10()
		{
		}

		/// <summary>
		/// Writes the static Level.battle_mode, not a field of pAgent, and always succeeds, so the
		/// nested skill Sequence starts on the same tick.
		/// </summary>
		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				eBattleMode rightValue = eBattleMode.BATTLE_PVP;
				
				Level.battle_mode = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_pvp_node1 : behaviac.Assignment {
		public Assignment_bt_level_level_pvp_node1()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				bool rightValue = true;
				
				// Also static; it is set before any OpenSkillAuto call in the same nested Sequence
				// runs.
				Level.runAsAutoMode = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_pvp_node5 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_pvp_node5()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// Argument 1 goes to the static OpenSkillAuto; node7 and node16 pass 2 and 3. A
			// failure from any of them stops the Sequence before the later calls run.
			this.method_p0 = 1;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = Level.OpenSkillAuto(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_pvp_node7 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_pvp_node7()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = 2;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = Level.OpenSkillAuto(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_pvp_node16 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_pvp_node16()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = 3;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = Level.OpenSkillAuto(this.method_p0);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_pvp_node2 : behaviac.Action {
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_pvp_node2()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// All three InstallBTHP arguments here are 65535, unlike the 6, 7, 65535 used by the
			// parkour, realtime PVP and world boss nodes.
			this.method_p0 = 65535;
			this.method_p1 = 65535;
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
	internal class Action_bt_level_level_pvp_node3 : behaviac.Action {
		public Action_bt_level_level_pvp_node3()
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
	internal class Condition_bt_level_level_pvp_node15 : behaviac.Condition {
		public Condition_bt_level_level_pvp_node15()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// Succeeds only when isLoadEnd is true; false gives BT_FAILURE, which the
			// WaitforSignal treats as not yet signalled.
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
	internal class Assignment_bt_level_level_pvp_node9 : behaviac.Assignment {
		public Assignment_bt_level_level_pvp_node9()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				// Zeroes the agent's duration each time the post-load Sequence starts, so any
				// value left from an earlier run is cleared before InstallPVPBTTop.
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
	internal class Action_bt_level_level_pvp_node4 : behaviac.Action {
		public Action_bt_level_level_pvp_node4()
		{
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// This tree calls InstallPVPBTTop here, while the realtime PVP tree calls InstallBTTop
			// at the same point.
			behaviac.EBTStatus result = ((Level)pAgent).InstallPVPBTTop();
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_pvp_node8 : behaviac.Action {
		public Action_bt_level_level_pvp_node8()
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
    public static class bt_level_level_pvp
    {
		/// <summary>
		/// Populates bt and always returns true. Variable names count up by position while SetId
		/// uses each node's own id, e.g. the Sequence in variable node3 gets id 18, so relate nodes
		/// by id.
		/// </summary>
		public static bool build_behavior_tree(behaviac.BehaviorTree bt)
		{
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_pvp");
			bt.IsFSM = (false);
			// Root Sequence with two children, the setup Sequence (id 0) and the WaitforSignal (id
			// 14); the second is ticked only after the first succeeds.
			behaviac.Sequence node0 = new behaviac.Sequence();
			node0.SetClassNameString("Sequence");
			node0.SetId(6)
			;
			bt.AddChild(node0);
				behaviac.Sequence node1 = new behaviac.Sequence();
				node1.SetClassNameString("Sequence");
				node1.SetId(0)
				;
				node0.AddChild(node1);
					Assignment_bt_level_level_pvp_node10 node2 = new Assignment_bt_level_level_pvp_node10();
					node2.SetClassNameString("Assignment");
					node2.SetId(10);
					node1.AddChild(node2);
					node1.SetHasEvents(node1.HasEvents() | node2.HasEvents());
					// Nested Sequence (id 18) groups the runAsAutoMode assignment and the three
					// OpenSkillAuto calls. It runs after battle_mode is set and before
					// InstallBTHP.
					behaviac.Sequence node3 = new behaviac.Sequence();
					node3.SetClassNameString("Sequence");
					node3.SetId(18)
					;
					node1.AddChild(node3);
						Assignment_bt_level_level_pvp_node1 node4 = new Assignment_bt_level_level_pvp_node1();
						node4.SetClassNameString("Assignment");
						node4.SetId(1);
						node3.AddChild(node4);
						node3.SetHasEvents(node3.HasEvents() | node4.HasEvents());
						Action_bt_level_level_pvp_node5 node5 = new Action_bt_level_level_pvp_node5();
						node5.SetClassNameString("Action");
						node5.SetId(5);
						node3.AddChild(node5);
						node3.SetHasEvents(node3.HasEvents() | node5.HasEvents());
						Action_bt_level_level_pvp_node7 node6 = new Action_bt_level_level_pvp_node7();
						node6.SetClassNameString("Action");
						node6.SetId(7);
						node3.AddChild(node6);
						node3.SetHasEvents(node3.HasEvents() | node6.HasEvents());
						Action_bt_level_level_pvp_node16 node7 = new Action_bt_level_level_pvp_node16();
						node7.SetClassNameString("Action");
						node7.SetId(16);
						node3.AddChild(node7);
						node3.SetHasEvents(node3.HasEvents() | node7.HasEvents());
					node1.SetHasEvents(node1.HasEvents() | node3.HasEvents());
					Action_bt_level_level_pvp_node2 node8 = new Action_bt_level_level_pvp_node2();
					node8.SetClassNameString("Action");
					node8.SetId(2);
					node1.AddChild(node8);
					node1.SetHasEvents(node1.HasEvents() | node8.HasEvents());
					Action_bt_level_level_pvp_node3 node9 = new Action_bt_level_level_pvp_node3();
					node9.SetClassNameString("Action");
					node9.SetId(3);
					node1.AddChild(node9);
					node1.SetHasEvents(node1.HasEvents() | node9.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node1.HasEvents());

				// Returns running until the custom condition sees isLoadEnd true, then runs its
				// child Sequence and returns that Sequence's status.
				behaviac.WaitforSignal node10 = new behaviac.WaitforSignal();
				node10.SetClassNameString("WaitforSignal");
				node10.SetId(14)
				;
				node0.AddChild(node10);
					Condition_bt_level_level_pvp_node15 node11 = new Condition_bt_level_level_pvp_node15();
					node11.SetClassNameString("Condition");
					node11.SetId(15);
					// SetCustomCondition attaches the condition as the signal check rather than
					// through AddChild, so it is not one of node10's children.
					node10.SetCustomCondition(node11);
					node10.SetHasEvents(node10.HasEvents() | node11.HasEvents());
					behaviac.Sequence node12 = new behaviac.Sequence();
					node12.SetClassNameString("Sequence");
					node12.SetId(17)
					;
					node10.AddChild(node12);
						Assignment_bt_level_level_pvp_node9 node13 = new Assignment_bt_level_level_pvp_node9();
						node13.SetClassNameString("Assignment");
						node13.SetId(9);
						node12.AddChild(node13);
						node12.SetHasEvents(node12.HasEvents() | node13.HasEvents());
						Action_bt_level_level_pvp_node4 node14 = new Action_bt_level_level_pvp_node4();
						node14.SetClassNameString("Action");
						node14.SetId(4);
						node12.AddChild(node14);
						node12.SetHasEvents(node12.HasEvents() | node14.HasEvents());
						Action_bt_level_level_pvp_node8 node15 = new Action_bt_level_level_pvp_node8();
						node15.SetClassNameString("Action");
						node15.SetId(8);
						node12.AddChild(node15);
						node12.SetHasEvents(node12.HasEvents() | node15.HasEvents());
					node10.SetHasEvents(node10.HasEvents() | node12.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());
			// The OR chain ends here: bt reports events if any node below it does.
			bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
			return true;
		}
	}
}
