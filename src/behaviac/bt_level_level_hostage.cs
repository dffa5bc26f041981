/*
 * Builds the behaviac tree named level/level_hostage by creating node objects and attaching them
 * under the BehaviorTree passed in. The root Sequence first runs a setup Sequence of task nodes.
 * It then runs a WaitforSignal, whose custom condition gates a second Sequence of task nodes.
 * After each child is attached, its HasEvents flag is ORed into its parent, so the flag climbs
 * from the leaves up to the tree.
 */
namespace behaviac
{
	public static class bt_level_level_hostage
	{
		/// <summary>
		/// Fills bt in place. The numbers passed to SetId are not in child order, so only the order
		/// of the AddChild calls decides the order in which the children run.
		/// </summary>
		public static bool build_behavior_tree(BehaviorTree bt)
		{
			// generated codes, do not modify
			bt.SetClassNameString("BehaviorTree");
			// The tree itself takes id -1, while every node below gets an id of zero or more.
			bt.SetId(-1);
			bt.SetName("level/level_hostage");
			// IsFSM false builds this as a plain behavior tree rather than a state machine.
			bt.IsFSM = false;

			{
				// Sequence
				Sequence item0 = new Sequence();
				item0.SetClassNameString("Sequence");
				item0.SetId(6);
				// Root Sequence (id 6). It goes on to the signal-gated branch only if the setup
				// branch succeeds.
				bt.AddChild(item0);

				{
					// Sequence
					Sequence item1 = new Sequence();
					item1.SetClassNameString("Sequence");
					item1.SetId(0);
					// Setup Sequence (id 0), with children in this order: an assignment, a nested
					// sequence of five actions, then two more actions. A failing child stops the
					// ones after it.
					item0.AddChild(item1);

					{
						// Task Node
						Assignment_bt_level_level_hostage_node10 item2 = new Assignment_bt_level_level_hostage_node10();
						item2.SetClassNameString("Assignment");
						item2.SetId(10);
						item1.AddChild(item2);
						// The OR keeps the parent's flag true once any child reports events. The
						// same pattern follows every AddChild below.
						item1.SetHasEvents(item1.HasEvents() | item2.HasEvents());
					}

					{
						// Sequence
						Sequence item3 = new Sequence();
						item3.SetClassNameString("Sequence");
						item3.SetId(20);
						// Nested Sequence (id 20) holding five actions. It runs as the second step
						// of the setup sequence.
						item1.AddChild(item3);

						{
							// Task Node
							Action_bt_level_level_hostage_node16 item4 = new Action_bt_level_level_hostage_node16();
							item4.SetClassNameString("Action");
							item4.SetId(16);
							item3.AddChild(item4);
							item3.SetHasEvents(item3.HasEvents() | item4.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node18 item5 = new Action_bt_level_level_hostage_node18();
							item5.SetClassNameString("Action");
							item5.SetId(18);
							item3.AddChild(item5);
							item3.SetHasEvents(item3.HasEvents() | item5.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node19 item6 = new Action_bt_level_level_hostage_node19();
							item6.SetClassNameString("Action");
							item6.SetId(19);
							item3.AddChild(item6);
							item3.SetHasEvents(item3.HasEvents() | item6.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node7 item7 = new Action_bt_level_level_hostage_node7();
							item7.SetClassNameString("Action");
							item7.SetId(7);
							item3.AddChild(item7);
							item3.SetHasEvents(item3.HasEvents() | item7.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node21 item8 = new Action_bt_level_level_hostage_node21();
							item8.SetClassNameString("Action");
							item8.SetId(21);
							item3.AddChild(item8);
							item3.SetHasEvents(item3.HasEvents() | item8.HasEvents());
						}

						// This runs only after all five children are attached, so item3's flag
						// already covers them when it is folded into item1.
						item1.SetHasEvents(item1.HasEvents() | item3.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_hostage_node2 item9 = new Action_bt_level_level_hostage_node2();
						item9.SetClassNameString("Action");
						item9.SetId(2);
						item1.AddChild(item9);
						item1.SetHasEvents(item1.HasEvents() | item9.HasEvents());
					}

					{
						// Task Node
						Action_bt_level_level_hostage_node3 item10 = new Action_bt_level_level_hostage_node3();
						item10.SetClassNameString("Action");
						item10.SetId(3);
						item1.AddChild(item10);
						item1.SetHasEvents(item1.HasEvents() | item10.HasEvents());
					}

					// The setup branch's flag reaches the root only after every setup child has
					// been added.
					item0.SetHasEvents(item0.HasEvents() | item1.HasEvents());
				}

				{
					// WaitForSignal
					WaitforSignal item11 = new WaitforSignal();
					item11.SetClassNameString("WaitforSignal");
					item11.SetId(14);
					// WaitforSignal (id 14) holds until its custom condition succeeds, then runs
					// its child sequence.
					item0.AddChild(item11);

					{
						// Task Node
						Condition_bt_level_level_hostage_node15 item12 = new Condition_bt_level_level_hostage_node15();
						item12.SetClassNameString("Condition");
						item12.SetId(15);
						// The condition is attached through SetCustomCondition, not AddChild, so
						// it acts as the gate rather than as a child run in order.
						item11.SetCustomCondition(item12);
						item11.SetHasEvents(item11.HasEvents() | item12.HasEvents());
					}

					{
						// Sequence
						Sequence item13 = new Sequence();
						item13.SetClassNameString("Sequence");
						item13.SetId(17);
						// Body run after the signal: an assignment, then four actions, in that
						// order.
						item11.AddChild(item13);

						{
							// Task Node
							Assignment_bt_level_level_hostage_node9 item14 = new Assignment_bt_level_level_hostage_node9();
							item14.SetClassNameString("Assignment");
							item14.SetId(9);
							item13.AddChild(item14);
							item13.SetHasEvents(item13.HasEvents() | item14.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node1 item15 = new Action_bt_level_level_hostage_node1();
							item15.SetClassNameString("Action");
							item15.SetId(1);
							item13.AddChild(item15);
							item13.SetHasEvents(item13.HasEvents() | item15.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node4 item16 = new Action_bt_level_level_hostage_node4();
							item16.SetClassNameString("Action");
							item16.SetId(4);
							item13.AddChild(item16);
							item13.SetHasEvents(item13.HasEvents() | item16.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node5 item17 = new Action_bt_level_level_hostage_node5();
							item17.SetClassNameString("Action");
							item17.SetId(5);
							item13.AddChild(item17);
							item13.SetHasEvents(item13.HasEvents() | item17.HasEvents());
						}

						{
							// Task Node
							Action_bt_level_level_hostage_node8 item18 = new Action_bt_level_level_hostage_node8();
							item18.SetClassNameString("Action");
							item18.SetId(8);
							item13.AddChild(item18);
							item13.SetHasEvents(item13.HasEvents() | item18.HasEvents());
						}

						item11.SetHasEvents(item11.HasEvents() | item13.HasEvents());
					}

					item0.SetHasEvents(item0.HasEvents() | item11.HasEvents());
				}

				// This last OR lets the tree know whether any node in the whole hierarchy has
				// events.
				bt.SetHasEvents(bt.HasEvents() | item0.HasEvents());
			}

			// Always returns true. The value says nothing about how any node behaves at run time.
			return true;
		}
	}
}
