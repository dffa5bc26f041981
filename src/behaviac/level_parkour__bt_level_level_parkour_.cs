/*
 * Defines node classes for the level/level_parkour behavior tree and the builder that puts them
 * together. build_behavior_tree gives the tree a root Sequence with two stages: a setup Sequence
 * runs first, then a WaitforSignal blocks until its condition passes. After that, an inner
 * Sequence clears duration and calls InstallBTHP and InstallStick. It then starts a Parallel that
 * runs PushJoyStickFoward next to WaitForBattleEnd. The leaf classes shown here cast pAgent to
 * Level, so a non-Level agent makes them throw InvalidCastException.
 */
using System;
using behaviac;

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_parkour_node5 : behaviac.Assignment {
		public Assignment_bt_level_level_parkour_node5()
		{
		}

		/// <summary>
		/// Writes 0 into the agent's duration and always reports success, so the enclosing Sequence
		/// moves straight on to InstallBTHP.
		/// </summary>
		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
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
	internal class Action_bt_level_level_parkour_node2 : behaviac.Action {
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_parkour_node2()
		{

			// BT_INVALID makes the framework take InstallBTHP's own returned status as this node's
			// result, not a forced fixed one.
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// The three arguments are fixed at construction and passed unchanged to InstallBTHP on
			// every update.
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
	internal class Action_bt_level_level_parkour_node1 : behaviac.Action {
		public Action_bt_level_level_parkour_node1()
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
	internal class Parallel_bt_level_level_parkour_node4 : behaviac.Parallel {
		public Parallel_bt_level_level_parkour_node4()
		{

			// One failing child fails the whole Parallel, and success needs every child to
			// succeed. With CHILDFINISH_LOOP, a child that has finished is run again on later
			// ticks instead of being skipped, so both children keep ticking until one fails or all
			// succeed.
			this.m_failPolicy = behaviac.FAILURE_POLICY.FAIL_ON_ONE;
			this.m_succeedPolicy = behaviac.SUCCESS_POLICY.SUCCEED_ON_ALL;
			// When the Parallel reaches a result, any child still running is aborted rather than
			// left running.
			this.m_exitPolicy = behaviac.EXIT_POLICY.EXIT_ABORT_RUNNINGSIBLINGS;
			this.m_childFinishPolicy = behaviac.CHILDFINISH_POLICY.CHILDFINISH_LOOP;
		}

	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_parkour_node9 : behaviac.Action {
		private float method_p0;
		private float method_p1;

		public Action_bt_level_level_parkour_node9()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// Arguments 2 and 1 for PushJoyStickFoward; because the Parallel loops finished
			// children, this call can be made many times during one run of the Parallel.
			this.method_p0 = 2f;
			this.method_p1 = 1f;
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			behaviac.EBTStatus result = ((Level)pAgent).PushJoyStickFoward(this.method_p0, this.method_p1);
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_parkour_node8 : behaviac.Action {
		public Action_bt_level_level_parkour_node8()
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
    public static class bt_level_level_parkour
    {
		/// <summary>
		/// Fills bt with the parkour tree and always returns true. Each SetId matches the suffix of
		/// the node's class name, not its local variable, e.g. variable node16 holds
		/// Assignment_..._node5 and gets id 5.
		/// </summary>
		public static bool build_behavior_tree(behaviac.BehaviorTree bt)
		{
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_parkour");
			bt.IsFSM = (false);
			// Root Sequence: the setup stage must succeed before the WaitforSignal stage is
			// ticked, and a failure in either stage fails the whole run.
			behaviac.Sequence node0 = new behaviac.Sequence();
			node0.SetClassNameString("Sequence");
			node0.SetId(6)
			;
			bt.AddChild(node0);
				behaviac.Sequence node10 = new behaviac.Sequence();
				node10.SetClassNameString("Sequence");
				node10.SetId(0)
				;
				node0.AddChild(node10);
					Assignment_bt_level_level_parkour_node10 node11 = new Assignment_bt_level_level_parkour_node10();
					node11.SetClassNameString("Assignment");
					node11.SetId(10);
					node10.AddChild(node11);
					// Each SetHasEvents call ORs a child's flag into its parent, so an event flag
					// anywhere below bubbles up level by level until it reaches bt.
					node10.SetHasEvents(node10.HasEvents() | node11.HasEvents());
					Action_bt_level_level_parkour_node3 node12 = new Action_bt_level_level_parkour_node3();
					node12.SetClassNameString("Action");
					node12.SetId(3);
					node10.AddChild(node12);
					node10.SetHasEvents(node10.HasEvents() | node12.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());

				// Reports running until its custom condition succeeds, then runs the child
				// Sequence and returns that Sequence's status.
				behaviac.WaitforSignal node13 = new behaviac.WaitforSignal();
				node13.SetClassNameString("WaitforSignal");
				node13.SetId(14)
				;
				node0.AddChild(node13);
					Condition_bt_level_level_parkour_node15 node14 = new Condition_bt_level_level_parkour_node15();
					node14.SetClassNameString("Condition");
					node14.SetId(15);
					node13.SetCustomCondition(node14);
					node13.SetHasEvents(node13.HasEvents() | node14.HasEvents());
					behaviac.Sequence node15 = new behaviac.Sequence();
					node15.SetClassNameString("Sequence");
					node15.SetId(17)
					;
					node13.AddChild(node15);
						// Order inside this Sequence matters: duration is reset first, and the
						// Parallel only starts after InstallBTHP and InstallStick have both
						// succeeded.
						Assignment_bt_level_level_parkour_node5 node16 = new Assignment_bt_level_level_parkour_node5();
						node16.SetClassNameString("Assignment");
						node16.SetId(5);
						node15.AddChild(node16);
						node15.SetHasEvents(node15.HasEvents() | node16.HasEvents());
						Action_bt_level_level_parkour_node2 node17 = new Action_bt_level_level_parkour_node2();
						node17.SetClassNameString("Action");
						node17.SetId(2);
						node15.AddChild(node17);
						node15.SetHasEvents(node15.HasEvents() | node17.HasEvents());
						Action_bt_level_level_parkour_node1 node18 = new Action_bt_level_level_parkour_node1();
						node18.SetClassNameString("Action");
						node18.SetId(1);
						node15.AddChild(node18);
						node15.SetHasEvents(node15.HasEvents() | node18.HasEvents());
						Parallel_bt_level_level_parkour_node4 node19 = new Parallel_bt_level_level_parkour_node4();
						node19.SetClassNameString("Parallel");
						node19.SetId(4)
						;
						node15.AddChild(node19);
							Action_bt_level_level_parkour_node9 node20 = new Action_bt_level_level_parkour_node9();
							node20.SetClassNameString("Action");
							node20.SetId(9);
							node19.AddChild(node20);
							node19.SetHasEvents(node19.HasEvents() | node20.HasEvents());
							Action_bt_level_level_parkour_node8 node21 = new Action_bt_level_level_parkour_node8();
							node21.SetClassNameString("Action");
							node21.SetId(8);
							node19.AddChild(node21);
							node19.SetHasEvents(node19.HasEvents() | node21.HasEvents());
						node15.SetHasEvents(node15.HasEvents() | node19.HasEvents());
					node13.SetHasEvents(node13.HasEvents() | node15.HasEvents());
				node0.SetHasEvents(node0.HasEvents() | node13.HasEvents());
			bt.SetHasEvents(bt.HasEvents() | node0.HasEvents());
			return true;
		}
	}
}
