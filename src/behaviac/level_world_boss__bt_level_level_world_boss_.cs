/*
 * Defines node classes for the level/level_world_boss behavior tree, each bound to one fixed call
 * or assignment on Level. They set the static battle_mode to BATTLE_WORLDBOSSWAR and call
 * OpenSkillAuto with 1, 2 and 3 and OpenSkillManual with 1 and 3. Others call InstallBTHP with 6,
 * 7, 65535 and InstallBTLabel, test whether isLoadEnd is true, and reset duration to 0. Nodes that
 * call static Level members ignore pAgent; the others cast it to Level and so need a Level agent.
 */
using System;
using behaviac;

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Assignment_bt_level_level_world_boss_node10 : behaviac.Assignment {
		public Assignment_bt_level_level_world_boss_node10()
		{
		}

		/// <summary>
		/// Writes the static battle_mode shared by every Level and always returns success.
		/// </summary>
		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				eBattleMode rightValue = eBattleMode.BATTLE_WORLDBOSSWAR;
				
				Level.battle_mode = rightValue;
			}
			
			return result;
		}
	}
}

namespace behaviac
{
	[behaviac.GeneratedTypeMetaInfo()]
	internal class Action_bt_level_level_world_boss_node16 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_world_boss_node16()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = 1;
		}

		/// <summary>
		/// OpenSkillAuto is static, so pAgent is not used; only the fixed argument 1 is passed.
		/// </summary>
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
	internal class Action_bt_level_level_world_boss_node18 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_world_boss_node18()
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
	internal class Action_bt_level_level_world_boss_node19 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_world_boss_node19()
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
	internal class Action_bt_level_level_world_boss_node7 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_world_boss_node7()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			// Same argument 1 as the first OpenSkillAuto node, but passed to OpenSkillManual,
			// whose status becomes this node's result.
			this.method_p0 = 1;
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
	internal class Action_bt_level_level_world_boss_node21 : behaviac.Action {
		private int method_p0;

		public Action_bt_level_level_world_boss_node21()
		{

			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
			this.method_p0 = 3;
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
	internal class Action_bt_level_level_world_boss_node2 : behaviac.Action {
		private int method_p0;
		private int method_p1;
		private int method_p2;

		public Action_bt_level_level_world_boss_node2()
		{

			// BT_INVALID lets InstallBTHP's returned status stand as the node result.
			this.m_resultOption = behaviac.EBTStatus.BT_INVALID;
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
	internal class Action_bt_level_level_world_boss_node3 : behaviac.Action {
		public Action_bt_level_level_world_boss_node3()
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
	internal class Condition_bt_level_level_world_boss_node15 : behaviac.Condition {
		public Condition_bt_level_level_world_boss_node15()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// BT_SUCCESS only when isLoadEnd is true, BT_FAILURE otherwise; the condition itself
			// never returns running.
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
	internal class Assignment_bt_level_level_world_boss_node13 : behaviac.Assignment {
		public Assignment_bt_level_level_world_boss_node13()
		{
		}

		protected override behaviac.EBTStatus update_impl(behaviac.Agent pAgent, behaviac.EBTStatus childStatus)
		{
			// Always succeeds after zeroing the agent's duration.
			var result = behaviac.EBTStatus.BT_SUCCESS;

			
			{
				float rightValue = 0f;
				
				((Level)pAgent).duration = rightValue;
			}
			
			return result;
		}
	}
}
