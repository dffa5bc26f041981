/*
 * Defines small behaviac node classes, each doing one fixed thing: calling a Level method, setting
 * a Level field, comparing a Level field, or returning a wait time. The file also holds the
 * builders that wire these classes into the trees level/level_knight and level/level_normal, and
 * three further node classes for a parkour tree come last. Both builders share one shape. A root
 * Sequence runs a setup sequence, then a WaitforSignal that waits for Level.isLoadEnd to be true
 * before it runs a body sequence. The normal body adds an IfElse that applies a daily copy effect
 * only for some copy_type values.
 */
namespace behaviac
{
	/// <summary>
	/// Action that calls the static Level.AddIgnoreType with eRoleType.TYPE_TOWER and returns that
	/// call's status as the node's result.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node9 : behaviac.Action
	{
		/// <summary>
		/// Set only in the constructor. No other code in this private class writes it.
		/// </summary>
		private eRoleType method_p0;

		public Action_bt_level_level_knight_node9()
		{
			// BT_INVALID sets no fixed result, and update_impl here returns the called method's
			// status directly.
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = eRoleType.TYPE_TOWER;
		}

		/// <summary>
		/// Neither pAgent nor childStatus is read, because the call is static on Level.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.AddIgnoreType(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls EnableSkillCDTime on the agent. If the agent is not a Level, the cast
	/// throws InvalidCastException.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node8 : behaviac.Action
	{
		public Action_bt_level_level_knight_node8()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).EnableSkillCDTime();

			return result;
		}
	};

	/// <summary>
	/// Assignment that sets the static Level.runAsAutoMode to false and always reports BT_SUCCESS,
	/// so it never stops the enclosing sequence.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_knight_node16 : behaviac.Assignment
	{
		public Assignment_bt_level_level_knight_node16()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			bool rhs_0 = false;
			// The write goes to a static field, so it affects Level as a whole rather than only
			// pAgent.
			Level.runAsAutoMode = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillManual with the fixed argument 1.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node12 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_knight_node12()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 1;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillManual with the fixed argument 5. It runs right
	/// after the node that passes 1, inside the knight setup's nested sequence.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node13 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_knight_node13()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 5;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Assignment that stores eBattleMode.BATTLE_KNIGHT in the static Level.battle_mode and always
	/// succeeds.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_knight_node10 : behaviac.Assignment
	{
		public Assignment_bt_level_level_knight_node10()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			eBattleMode rhs_0 = eBattleMode.BATTLE_KNIGHT;
			Level.battle_mode = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTHP on the agent with three constructor-fixed integers.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node2 : behaviac.Action
	{
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_knight_node2()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 6;
			method_p1 = 7;
			method_p2 = 65535;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// The three fields are passed positionally as 6, 7 and 65535. Changing their order in
			// the constructor changes which parameter gets each value.
			EBTStatus result = ((Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTLabel on the agent and passes its status through.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node3 : behaviac.Action
	{
		public Action_bt_level_level_knight_node3()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTLabel();

			return result;
		}
	};

	/// <summary>
	/// Condition that succeeds when the agent's isLoadEnd flag is true and fails when it is false.
	/// The knight builder uses it as the WaitforSignal gate.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Condition_bt_level_level_knight_node15 : behaviac.Condition
	{
		public Condition_bt_level_level_knight_node15()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			bool opr1 = ((Level)pAgent).isLoadEnd;
			bool opr2 = (bool)true;
			// Comparing with true gives the same result as reading the flag directly. For example,
			// isLoadEnd false yields BT_FAILURE.
			bool result = opr1 == opr2;

			return result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
		}
	};

	/// <summary>
	/// Assignment that resets the agent's duration to 0 and always reports BT_SUCCESS.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_knight_node18 : behaviac.Assignment
	{
		public Assignment_bt_level_level_knight_node18()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			// Unlike the static fields set by the other assignments, this writes an instance field
			// on the agent cast to Level.
			float rhs_0 = (float)0;
			((Level)pAgent).duration = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallStick on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node1 : behaviac.Action
	{
		public Action_bt_level_level_knight_node1()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallStick();

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTTop on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node4 : behaviac.Action
	{
		public Action_bt_level_level_knight_node4()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTTop();

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTCampWarSkills on the agent. It is used only in the knight body.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node5 : behaviac.Action
	{
		public Action_bt_level_level_knight_node5()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTCampWarSkills();

			return result;
		}
	};

	/// <summary>
	/// Action that calls WaitForBattleEnd on the agent. Its returned status becomes the node's
	/// status unchanged, and this node is the last step of the knight body.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_knight_node7 : behaviac.Action
	{
		public Action_bt_level_level_knight_node7()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).WaitForBattleEnd();

			return result;
		}
	};

	public static class bt_level_level_knight
	{
		/// <summary>
		/// Builds level/level_knight in place. The setup runs AddIgnoreType, EnableSkillCDTime, a
		/// nested sequence, the battle_mode assignment, InstallBTHP and InstallBTLabel. The body
		/// runs the duration reset, InstallStick, InstallBTTop, InstallBTCampWarSkills and
		/// WaitForBattleEnd. The function always returns true.
		/// </summary>
		public static bool build_behavior_tree(BehaviorTree bt)
		{
			// generated codes, do not modify
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_knight");
			bt.IsFSM = false;

			{
				// Sequence
				Sequence item0 = new Sequence();
				item0.SetClassNameString("Sequence");
				item0.SetId(6);
				// Root Sequence (id 6). The gated branch runs only if the setup branch succeeds.
				bt.AddChild(item0);

				{
					// Sequence
					Sequence item1 = new Sequence();
					item1.SetClassNameString("Sequence");
					item1.SetId(0);
					// Setup Sequence (id 0) with six children in attach order. A failing child
					// stops the ones after it.
					item0.AddChild(item1);

					{
						// Task Node
						Action_bt_level_level_knight_node9 item2 = new Action_bt_level_level_knight_node9();
						item2.SetClassNameString("Action");
						item2.SetId(9);
						item1.AddChild(item2);
						// The parent's HasEvents becomes true once any attached child reports
						// events, and each AddChild below repeats this.
						item1.SetHasEvents(item1.HasEvents() | item2.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_knight_node8 item3 = new Action_bt_level_level_knight_node8();
						item3.SetClassNameString("Action");
						item3.SetId(8);
						item1.AddChild(item3);
						item1.SetHasEvents(item1.HasEvents() | item3.HasEvents());
					}

					{
						// Sequence
						Sequence item4 = new Sequence();
						item4.SetClassNameString("Sequence");
						item4.SetId(11);
						// Nested Sequence (id 11) that first sets runAsAutoMode to false, then
						// opens manual skills 1 and 5, in that order.
						item1.AddChild(item4);

						{
							// Task Node
							Assignment_bt_level_level_knight_node16 item5 = new Assignment_bt_level_level_knight_node16();
							item5.SetClassNameString("Assignment");
							item5.SetId(16);
							item4.AddChild(item5);
							item4.SetHasEvents(item4.HasEvents() | item5.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node12 item6 = new Action_bt_level_level_knight_node12();
							item6.SetClassNameString("Action");
							item6.SetId(12);
							item4.AddChild(item6);
							item4.SetHasEvents(item4.HasEvents() | item6.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node13 item7 = new Action_bt_level_level_knight_node13();
							item7.SetClassNameString("Action");
							item7.SetId(13);
							item4.AddChild(item7);
							item4.SetHasEvents(item4.HasEvents() | item7.HasEvents());
						}

						// This is ORed only after the three nested children are attached, so their
						// flags are already included.
						item1.SetHasEvents(item1.HasEvents() | item4.HasEvents());
					}

					{
						// Task Node
						Assignment_bt_level_level_knight_node10 item8 = new Assignment_bt_level_level_knight_node10();
						item8.SetClassNameString("Assignment");
						item8.SetId(10);
						item1.AddChild(item8);
						// battle_mode is set only after the skill-opening steps, so those calls
						// run while the field still holds its earlier value.
						item1.SetHasEvents(item1.HasEvents() | item8.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_knight_node2 item9 = new Action_bt_level_level_knight_node2();
						item9.SetClassNameString("Action");
						item9.SetId(2);
						item1.AddChild(item9);
						item1.SetHasEvents(item1.HasEvents() | item9.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_knight_node3 item10 = new Action_bt_level_level_knight_node3();
						item10.SetClassNameString("Action");
						item10.SetId(3);
						item1.AddChild(item10);
						item1.SetHasEvents(item1.HasEvents() | item10.HasEvents());
					}

					item0.SetHasEvents(item0.HasEvents() | item1.HasEvents());
				}

				{
					// WaitForSignal
					WaitforSignal item11 = new WaitforSignal();
					item11.SetClassNameString("WaitforSignal");
					item11.SetId(14);
					// WaitforSignal (id 14) waits until the isLoadEnd condition succeeds, then
					// runs its child.
					item0.AddChild(item11);

					{
						// Task Node
						Condition_bt_level_level_knight_node15 item12 = new Condition_bt_level_level_knight_node15();
						item12.SetClassNameString("Condition");
						item12.SetId(15);
						// The condition is the gate and is not added as a child, so it is not one
						// of the steps the body runs.
						item11.SetCustomCondition(item12);
						item11.SetHasEvents(item11.HasEvents() | item12.HasEvents());
					}

					{
						// Sequence
						Sequence item13 = new Sequence();
						item13.SetClassNameString("Sequence");
						item13.SetId(17);
						// Body Sequence (id 17) that resets duration before the install steps and
						// ends with WaitForBattleEnd.
						item11.AddChild(item13);

						{
							// Task Node
							Assignment_bt_level_level_knight_node18 item14 = new Assignment_bt_level_level_knight_node18();
							item14.SetClassNameString("Assignment");
							item14.SetId(18);
							item13.AddChild(item14);
							item13.SetHasEvents(item13.HasEvents() | item14.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node1 item15 = new Action_bt_level_level_knight_node1();
							item15.SetClassNameString("Action");
							item15.SetId(1);
							item13.AddChild(item15);
							item13.SetHasEvents(item13.HasEvents() | item15.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node4 item16 = new Action_bt_level_level_knight_node4();
							item16.SetClassNameString("Action");
							item16.SetId(4);
							item13.AddChild(item16);
							item13.SetHasEvents(item13.HasEvents() | item16.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node5 item17 = new Action_bt_level_level_knight_node5();
							item17.SetClassNameString("Action");
							item17.SetId(5);
							item13.AddChild(item17);
							item13.SetHasEvents(item13.HasEvents() | item17.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_knight_node7 item18 = new Action_bt_level_level_knight_node7();
							item18.SetClassNameString("Action");
							item18.SetId(7);
							item13.AddChild(item18);
							item13.SetHasEvents(item13.HasEvents() | item18.HasEvents());
						}

						item11.SetHasEvents(item11.HasEvents() | item13.HasEvents());
					}

					item0.SetHasEvents(item0.HasEvents() | item11.HasEvents());
				}

				// After this last OR, the tree's flag covers every node built above.
				bt.SetHasEvents(bt.HasEvents() | item0.HasEvents());
			}

			// Always true, whatever the nodes do at run time.
			return true;
		}
	}

	/// <summary>
	/// Assignment that stores eBattleMode.BATTLE_NORMAL in the static Level.battle_mode and always
	/// succeeds.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_normal_node10 : behaviac.Assignment
	{
		public Assignment_bt_level_level_normal_node10()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			eBattleMode rhs_0 = eBattleMode.BATTLE_NORMAL;
			Level.battle_mode = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillAuto with 1. It is the first of three auto-skill
	/// calls in the normal setup.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node16 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_normal_node16()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 1;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillAuto with 2.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node18 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_normal_node18()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 2;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillAuto with 3.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node19 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_normal_node19()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 3;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillManual with 1.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node7 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_normal_node7()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 1;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls the static Level.OpenSkillManual with 3.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node21 : behaviac.Action
	{
		private int method_p0;

		public Action_bt_level_level_normal_node21()
		{
			m_resultOption = EBTStatus.BT_INVALID;
			method_p0 = 3;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTHP on the agent with the fixed arguments 6, 7 and 65535, the same
	/// values as the knight node.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node2 : behaviac.Action
	{
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_normal_node2()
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
	};

	/// <summary>
	/// Action that calls InstallBTLabel on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node3 : behaviac.Action
	{
		public Action_bt_level_level_normal_node3()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTLabel();

			return result;
		}
	};

	/// <summary>
	/// Condition that succeeds when the agent's isLoadEnd is true. It is the gate of the normal
	/// tree's WaitforSignal.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Condition_bt_level_level_normal_node15 : behaviac.Condition
	{
		public Condition_bt_level_level_normal_node15()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			bool opr1 = ((Level)pAgent).isLoadEnd;
			bool opr2 = (bool)true;
			bool result = opr1 == opr2;

			return result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
		}
	};

	/// <summary>
	/// Condition that succeeds when the agent's copy_type is below 21. For example, 20 succeeds and
	/// 21 fails.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Condition_bt_level_level_normal_node23 : behaviac.Condition
	{
		public Condition_bt_level_level_normal_node23()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			int opr1 = ((Level)pAgent).copy_type;
			int opr2 = (int)21;
			bool result = opr1 < opr2;

			return result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
		}
	};

	/// <summary>
	/// Condition that succeeds when copy_type is above 26. For example, 27 succeeds and 26 fails.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Condition_bt_level_level_normal_node26 : behaviac.Condition
	{
		public Condition_bt_level_level_normal_node26()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			int opr1 = ((Level)pAgent).copy_type;
			int opr2 = (int)26;
			bool result = opr1 > opr2;

			return result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
		}
	};

	/// <summary>
	/// Action that reads copy_type from the agent and passes it to InstallDailyCopyEffect on that
	/// same agent. The value is read when the node runs, not when it is built.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node12 : behaviac.Action
	{
		public Action_bt_level_level_normal_node12()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallDailyCopyEffect(((Level)pAgent).copy_type);

			return result;
		}
	};

	/// <summary>
	/// Wait node whose duration comes from GetTime.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Wait_bt_level_level_normal_node11 : behaviac.Wait
	{
		public Wait_bt_level_level_normal_node11()
		{
		}

		/// <summary>
		/// Always returns 1000.0, whatever the agent's state.
		/// </summary>
		protected override double GetTime(Agent pAgent)
		{
			return 1000.0;
		}
	};

	/// <summary>
	/// Assignment that resets the agent's duration to 0 and always succeeds.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_normal_node13 : behaviac.Assignment
	{
		public Assignment_bt_level_level_normal_node13()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			float rhs_0 = (float)0;
			((Level)pAgent).duration = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallStick on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node1 : behaviac.Action
	{
		public Action_bt_level_level_normal_node1()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallStick();

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTTop on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node4 : behaviac.Action
	{
		public Action_bt_level_level_normal_node4()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTTop();

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTSkills on the agent.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node5 : behaviac.Action
	{
		public Action_bt_level_level_normal_node5()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTSkills();

			return result;
		}
	};

	/// <summary>
	/// Action that calls WaitForBattleEnd on the agent and returns its status unchanged. It is the
	/// last step of the normal body.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_normal_node8 : behaviac.Action
	{
		public Action_bt_level_level_normal_node8()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).WaitForBattleEnd();

			return result;
		}
	};

	public static class bt_level_level_normal
	{
		/// <summary>
		/// Builds level/level_normal in place and always returns true. It has the same outer shape
		/// as the knight tree, but its body first chooses between doing nothing and applying a
		/// daily copy effect, based on copy_type.
		/// </summary>
		public static bool build_behavior_tree(BehaviorTree bt)
		{
			// generated codes, do not modify
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_normal");
			bt.IsFSM = false;

			{
				// Sequence
				Sequence item0 = new Sequence();
				item0.SetClassNameString("Sequence");
				item0.SetId(6);
				// Root Sequence (id 6) that runs the setup branch, then the gated branch.
				bt.AddChild(item0);

				{
					// Sequence
					Sequence item1 = new Sequence();
					item1.SetClassNameString("Sequence");
					item1.SetId(0);
					// Setup Sequence (id 0): the battle_mode assignment, a nested skill sequence,
					// InstallBTHP, then InstallBTLabel.
					item0.AddChild(item1);

					{
						// Task Node
						Assignment_bt_level_level_normal_node10 item2 = new Assignment_bt_level_level_normal_node10();
						item2.SetClassNameString("Assignment");
						item2.SetId(10);
						item1.AddChild(item2);
						item1.SetHasEvents(item1.HasEvents() | item2.HasEvents());
					}

					{
						// Sequence
						Sequence item3 = new Sequence();
						item3.SetClassNameString("Sequence");
						item3.SetId(20);
						// Nested Sequence (id 20) that opens auto skills 1, 2 and 3, then manual
						// skills 1 and 3. A failure stops the later calls.
						item1.AddChild(item3);

						{
							// Task Node
							Action_bt_level_level_normal_node16 item4 = new Action_bt_level_level_normal_node16();
							item4.SetClassNameString("Action");
							item4.SetId(16);
							item3.AddChild(item4);
							item3.SetHasEvents(item3.HasEvents() | item4.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node18 item5 = new Action_bt_level_level_normal_node18();
							item5.SetClassNameString("Action");
							item5.SetId(18);
							item3.AddChild(item5);
							item3.SetHasEvents(item3.HasEvents() | item5.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node19 item6 = new Action_bt_level_level_normal_node19();
							item6.SetClassNameString("Action");
							item6.SetId(19);
							item3.AddChild(item6);
							item3.SetHasEvents(item3.HasEvents() | item6.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node7 item7 = new Action_bt_level_level_normal_node7();
							item7.SetClassNameString("Action");
							item7.SetId(7);
							item3.AddChild(item7);
							item3.SetHasEvents(item3.HasEvents() | item7.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node21 item8 = new Action_bt_level_level_normal_node21();
							item8.SetClassNameString("Action");
							item8.SetId(21);
							item3.AddChild(item8);
							item3.SetHasEvents(item3.HasEvents() | item8.HasEvents());
						}

						// This runs only after the five nested children are attached, so item3's
						// flag includes them.
						item1.SetHasEvents(item1.HasEvents() | item3.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_normal_node2 item9 = new Action_bt_level_level_normal_node2();
						item9.SetClassNameString("Action");
						item9.SetId(2);
						item1.AddChild(item9);
						item1.SetHasEvents(item1.HasEvents() | item9.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_normal_node3 item10 = new Action_bt_level_level_normal_node3();
						item10.SetClassNameString("Action");
						item10.SetId(3);
						item1.AddChild(item10);
						item1.SetHasEvents(item1.HasEvents() | item10.HasEvents());
					}

					item0.SetHasEvents(item0.HasEvents() | item1.HasEvents());
				}

				{
					// WaitForSignal
					WaitforSignal item11 = new WaitforSignal();
					item11.SetClassNameString("WaitforSignal");
					item11.SetId(14);
					// WaitforSignal (id 14) runs the body only after isLoadEnd is true.
					item0.AddChild(item11);

					{
						// Task Node
						Condition_bt_level_level_normal_node15 item12 = new Condition_bt_level_level_normal_node15();
						item12.SetClassNameString("Condition");
						item12.SetId(15);
						// The gate is set through SetCustomCondition, so it is checked as a
						// condition and is not a body step.
						item11.SetCustomCondition(item12);
						item11.SetHasEvents(item11.HasEvents() | item12.HasEvents());
					}

					{
						// Sequence
						Sequence item13 = new Sequence();
						item13.SetClassNameString("Sequence");
						item13.SetId(17);
						// Body Sequence (id 17): the copy_type branch, the duration reset, three
						// install actions, then WaitForBattleEnd.
						item11.AddChild(item13);

						{
							// IfElse
							IfElse item14 = new IfElse();
							item14.SetClassNameString("IfElse");
							item14.SetId(22);
							// IfElse reads its three children in attach order: the condition (the
							// Selector), the then-branch (the Noop) and the else-branch (Sequence
							// id 9).
							item13.AddChild(item14);

							{
								// Selector
								Selector item15 = new Selector();
								item15.SetClassNameString("Selector");
								item15.SetId(25);
								// The Selector succeeds at the first child that succeeds, so it
								// passes when copy_type < 21 or copy_type > 26. For example, 23
								// fails both checks, the Selector fails, and the else-branch runs.
								// With 30, the second check passes and the Noop runs.
								item14.AddChild(item15);

								{
									// Task Node
									Condition_bt_level_level_normal_node23 item16 = new Condition_bt_level_level_normal_node23();
									item16.SetClassNameString("Condition");
									item16.SetId(23);
									item15.AddChild(item16);
									item15.SetHasEvents(item15.HasEvents() | item16.HasEvents());
								}

								{
									// Task Node
									Condition_bt_level_level_normal_node26 item17 = new Condition_bt_level_level_normal_node26();
									item17.SetClassNameString("Condition");
									item17.SetId(26);
									item15.AddChild(item17);
									item15.SetHasEvents(item15.HasEvents() | item17.HasEvents());
								}

								item14.SetHasEvents(item14.HasEvents() | item15.HasEvents());
							}

							{
								// Task Node
								Noop item18 = new Noop();
								item18.SetClassNameString("Noop");
								item18.SetId(24);
								// Then-branch Noop. copy_type values outside 21 to 26 skip the
								// daily effect and the wait.
								item14.AddChild(item18);
								item14.SetHasEvents(item14.HasEvents() | item18.HasEvents());
							}

							{
								// Sequence
								Sequence item19 = new Sequence();
								item19.SetClassNameString("Sequence");
								item19.SetId(9);
								// Else-branch Sequence (id 9), taken for copy_type 21 to 26. It
								// applies the daily copy effect, then waits.
								item14.AddChild(item19);

								{
									// Task Node
									Action_bt_level_level_normal_node12 item20 = new Action_bt_level_level_normal_node12();
									item20.SetClassNameString("Action");
									item20.SetId(12);
									item19.AddChild(item20);
									item19.SetHasEvents(item19.HasEvents() | item20.HasEvents());
								}

								{
									// Task Node
									Wait_bt_level_level_normal_node11 item21 = new Wait_bt_level_level_normal_node11();
									item21.SetClassNameString("Wait");
									item21.SetId(11);
									// The wait runs only if InstallDailyCopyEffect succeeds,
									// because this Sequence stops at the first failure.
									item19.AddChild(item21);
									item19.SetHasEvents(item19.HasEvents() | item21.HasEvents());
								}

								item14.SetHasEvents(item14.HasEvents() | item19.HasEvents());
							}

							// The IfElse passes on the chosen branch's result, so a failing
							// else-branch stops the body before the duration reset and the
							// installs after it.
							item13.SetHasEvents(item13.HasEvents() | item14.HasEvents());
						}

						{
							// Task Node
							Assignment_bt_level_level_normal_node13 item22 = new Assignment_bt_level_level_normal_node13();
							item22.SetClassNameString("Assignment");
							item22.SetId(13);
							item13.AddChild(item22);
							// duration is reset after the copy_type branch, so any wait in that
							// branch comes before the reset.
							item13.SetHasEvents(item13.HasEvents() | item22.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node1 item23 = new Action_bt_level_level_normal_node1();
							item23.SetClassNameString("Action");
							item23.SetId(1);
							item13.AddChild(item23);
							item13.SetHasEvents(item13.HasEvents() | item23.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node4 item24 = new Action_bt_level_level_normal_node4();
							item24.SetClassNameString("Action");
							item24.SetId(4);
							item13.AddChild(item24);
							item13.SetHasEvents(item13.HasEvents() | item24.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node5 item25 = new Action_bt_level_level_normal_node5();
							item25.SetClassNameString("Action");
							item25.SetId(5);
							item13.AddChild(item25);
							item13.SetHasEvents(item13.HasEvents() | item25.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_normal_node8 item26 = new Action_bt_level_level_normal_node8();
							item26.SetClassNameString("Action");
							item26.SetId(8);
							item13.AddChild(item26);
							// WaitForBattleEnd is attached last and runs only after every earlier
							// body step has succeeded.
							item13.SetHasEvents(item13.HasEvents() | item26.HasEvents());
						}

						item11.SetHasEvents(item11.HasEvents() | item13.HasEvents());
					}

					item0.SetHasEvents(item0.HasEvents() | item11.HasEvents());
				}

				// After this final OR, the tree's flag covers every node built above.
				bt.SetHasEvents(bt.HasEvents() | item0.HasEvents());
			}

			// Always true, whatever the nodes do at run time.
			return true;
		}
	}

	/// <summary>
	/// Assignment that stores eBattleMode.BATTLE_PARKOUR in the static Level.battle_mode and always
	/// reports BT_SUCCESS.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Assignment_bt_level_level_parkour_node10 : behaviac.Assignment
	{
		public Assignment_bt_level_level_parkour_node10()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			eBattleMode rhs_0 = eBattleMode.BATTLE_PARKOUR;
			Level.battle_mode = rhs_0;

			return result;
		}
	};

	/// <summary>
	/// Action that calls InstallBTLabel on the agent cast to Level and returns its status.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Action_bt_level_level_parkour_node3 : behaviac.Action
	{
		public Action_bt_level_level_parkour_node3()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = ((Level)pAgent).InstallBTLabel();

			return result;
		}
	};

	/// <summary>
	/// Condition that succeeds only when the agent's isLoadEnd is true. It is the same check as the
	/// isLoadEnd conditions in the knight and normal trees.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute]
	internal class Condition_bt_level_level_parkour_node15 : behaviac.Condition
	{
		public Condition_bt_level_level_parkour_node15()
		{
		}

		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			bool opr1 = ((Level)pAgent).isLoadEnd;
			bool opr2 = (bool)true;
			bool result = opr1 == opr2;

			return result ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
		}
	};
}
