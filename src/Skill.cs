/// <summary>
/// 技能表
///				
/// </summary>
/// 
using UnityEngine;
using System.Xml;
using ACS;

/// <summary>
/// 此对象只能存在于runtime属性中，不能随系统持久化
/// </summary>
public class Skill : SetSpeed
{
	public int id;
	bool mInvert = false;
	public KeyMap key;
	public float m_cd = 0;
	public int powerpoint = 0;
	public string skillname;
	public string skillicon;
	public string skilloutline;
	public string audio;
	public int percent = 100;
	int mTargetCount = 1;
	eForceFilter _type = eForceFilter.Enemy;
	public float castDistance = 5;
	protected float m_curspeed = -1;
	public int runtimes
	{
		get;
		set;
	}

	/// <summary>
	/// 距离上一次技能释放过去了多少秒, 刚进入马上开始技能的时候设置
	/// </summary>
	public float deltaTime
	{
		get;
		private set;
	}
	/// <summary>
	/// float.MinValue marks a skill that has never been entered: IsCDEnd reports it ready, and
	/// OnEnter computes deltaTime only once m_end_time has risen above zero.
	/// </summary>
	protected float m_begin_time = float.MinValue;
	protected float m_end_time = float.MinValue;
	/// <summary>
	/// 是否可以监听连招，如果可以则不需要检查键盘输入，而需要实时检测连招条件
	/// </summary>
	public bool listen
	{
		get
		{
			return skilltype == 2 && mParseTree != null;
		}
	}

	/// <summary>
	/// 离开技能的时候结束
	/// </summary>
	public bool KillWhenUserMove
	{
		get;
		set;
	}

	/// <summary>
	/// 主动技/被动技
	/// </summary>
	public bool invert
	{
		get { return mInvert; }
	}

	/// <summary>
	/// 可检测目标数量, 排除本身
	/// </summary>
	public int targetCount
	{
		get { return mTargetCount; }
	}

	/// <summary>
	/// 技能检测类型
	/// </summary>
	public eForceFilter type
	{
		get { return _type; }
	}

	/// <summary>
 	/// 变没人任务就没有速度，要把这个属性取消，哪需要什么速度就直接找动作要
 	/// </summary>
	public float move_speed
	{
		get { return m_curspeed; }
		set { if (m_curspeed != value) { m_curspeed = value; } }
	}

	/// <summary>
	/// 是否是连招技能，如果是连招技能则不会被添加到技能文件中
	/// </summary>
	public int skilltype
	{
		get;
		protected set;
	}

	/// <summary>
	/// 输入的概率可以触发一个概率性事件
	/// </summary>
	/// <returns></returns>
	public bool Select(short random)
	{
		// The high 16 bits of percent are the lowest accepted roll and the low 16 bits, taken as a
		// short, the highest; example: (10 << 16) | 60 accepts 10 to 60, and the default 100
		// accepts 0 to 100.
		return random >= (short)(percent >> 16) && random <= (short)percent;
	}

	public bool IsCDEnd(Role owner)
	{
		if (m_begin_time <= 0)
		{
			return true;
		}

		if (Level.battle_mode == eBattleMode.BATTLE_REALTIMEPVP)
		{
			return true;
		}

		if (Level.ignoreSkillCD)
		{
			// With ignoreSkillCD set, a null owner or a local main or hero role is limited only by
			// the skill not already having started; other roles fall through to the timer.
			if (owner == null || (owner.is_in_local_group && (owner.ismain || owner.ishero)))
			{
				return status == AC.RunStatus.UNINITED;
			}
		}

		// Uses unscaled real time, so changing the game time scale does not stretch the cooldown;
		// example: entered at 10.0 with m_cd 3, ready only after 13.0.
		return Time.realtimeSinceStartup - m_begin_time > m_cd;
	}

	/// <summary>
	/// 是否满足执行技能需要的外部条件，例如：距离，血量，栈层数，冷却时间等
	/// </summary>
	/// <param name="set"></param>
	/// <returns></returns>
	static ACData mCheckData = ACData.Create(null);
	public bool CheckCondition(SkillSet set)
	{
		bool result = true;
		if (mParseTree != null)
		{
			// The single static check object is bound as data with the set's environment and this
			// skill as _SKILL_, evaluated by the base class, then unbound so the skill does not
			// keep it.
			data = mCheckData;
			mCheckData.enviroment = set.enviroment;
			mCheckData.SetUserData("_SKILL_", this);
			result = (base.CheckCondition() == AC.CheckResult.Success);
			data = null;
			return result;
		}
		return result;
	}

	/// <summary>
	/// 克隆一个技能
	/// </summary>
	/// <returns></returns>
	public override ACS.AC Clone()
	{
		// Copies configuration and shares the parse tree but not runtime state, so a clone has
		// runtimes 0 and m_begin_time at float.MinValue, and IsCDEnd reports it ready.
		Skill skill = new Skill();
		skill.id = id;
		skill.sp = sp;
		skill.key = key;
		skill.m_cd = m_cd;
		skill._type = _type;
		skill.mInvert = mInvert;
		skill.percent = percent;
		skill.skilltype = skilltype;
		skill.mTargetCount = mTargetCount;
		skill.castDistance = castDistance;
		skill.powerpoint = powerpoint;
		skill.skillname = skillname;
		skill.skillicon = skillicon;
		skill.skilloutline = skilloutline;
		skill.audio = audio;
		skill.mParseTree = mParseTree;
		/*克隆所有动作*/
		var node = mActionList.First;
		while (node != null)
		{
			skill.AddAction(node.Value.Clone());
			node = node.Next;
		}
		return skill;
	}

	protected override bool AttributeParser(string k, string v)
	{
		// name and cd are accepted but ignored here so the base parser never sees them; the
		// cooldown and name come from the skill table in Create.
		if (k.Equals("name", System.StringComparison.OrdinalIgnoreCase))
		{
		}
		else if (k.Equals("key", System.StringComparison.OrdinalIgnoreCase))
		{
			// Enum.Parse throws on an unknown name; Create checks the key attribute with TryParse
			// before Load runs.
			key = (KeyMap)System.Enum.Parse(typeof(KeyMap), v, true);
		}
		else if (k.Equals("id", System.StringComparison.OrdinalIgnoreCase))
		{
			int.TryParse(v, out id);
		}
		else if (k.Equals("cd", System.StringComparison.OrdinalIgnoreCase))
		{
		}
		else if (k.Equals("percent", System.StringComparison.OrdinalIgnoreCase))
		{
			ACS.AC.ConvertToNumber(ACS.AC.Parse(v), ref percent);
		}
		else if (k.Equals("CastDistance", System.StringComparison.OrdinalIgnoreCase))
		{
			ACS.AC.ConvertToNumber(ACS.AC.Parse(v), ref castDistance);
		}
		else if (k.Equals("type", System.StringComparison.OrdinalIgnoreCase))
		{
			int tmp = 0;
			ACS.AC.ConvertToNumber(ACS.AC.Parse(v), ref tmp);
			_type = (eForceFilter)tmp;
		}
		else if (k.Equals("invert", System.StringComparison.OrdinalIgnoreCase))
		{
			ACS.AC.ConvertToBoolean(ACS.AC.Parse(v), ref mInvert);
		}
		else if (k.Equals("targetCount", System.StringComparison.OrdinalIgnoreCase))
		{
			ACS.AC.ConvertToNumber(ACS.AC.Parse(v), ref mTargetCount);
		}
		else
		{
			return base.AttributeParser(k, v);
		}
		return true;
	}

	/// <summary>
	/// 根据 xmlElement 创建一个技能
	/// </summary>
	/// <param name="xmlData"></param>
	/// <returns></returns>
	public static Skill Create(XmlElement xmlData)
	{
		if (xmlData == null) return null;
		string keyName = xmlData.GetAttribute("key");
		if (string.IsNullOrEmpty(keyName))
			return null;
		KeyMap key;
		// A missing, unknown or CC_None key rejects the element before any parsing.
		if (!System.Enum.TryParse(keyName, true, out key) || key == KeyMap.CC_None)
		{
			GTDebug.LogError(string.Format("parse keymap '{0}' failed!", keyName));
			return null;
		}
		Skill skill = new Skill();
		skill.Load(xmlData);
		if (skill.key != KeyMap.CC_None)
		{
			
			if (skill.id != 0)
			{
				// Table values override the XML for cooldown, skill type, name, power points, icon
				// and audio; an id of 0, or one without a row, keeps the XML values.
				TypeSkill item = TypeSkillMgr.It.GetItemAt(skill.id);
				if(item != null)
				{
					skill.m_cd = item.cdtime;
					skill.skilltype = item.skilltype;
					if (skill.skilltype == 2)
					{
						skill.m_cd = item.cdtime;
					}
					
					skill.skillname = item.name;
					skill.powerpoint = item.powerpoint;
					skill.skillicon = item.icon;
					// The outline icon is the icon name with _outline appended, e.g. abc gives
					// abc_outline.
					skill.skilloutline = skill.skillicon + "_outline";
					skill.audio = !string.IsNullOrEmpty(item.audio) ? item.audio : null;
				}
			}
		}
		else
		{
			skill = null;
		}
		return skill;
	}

	public override void OnEnter()
	{
		if (!string.IsNullOrEmpty(audio))
		{
			Role skillOwner = data.FindObject("_OWNER_") as Role;
			if (skillOwner != null)
			{
				ACS.Audio.Play(audio, skillOwner.cachedTransform.position);
			}
			else
			{
				AudioManager.singleton().playEff(audio);
			}
		}
		m_begin_time = Time.realtimeSinceStartup;
		// deltaTime is the gap since the previous exit; example: last exit at 20.0 and entry at
		// 21.5 give 1.5. m_end_time then moves to this entry, so a run that never reaches OnExit's
		// RUNNING branch still measures from its start.
		if(m_end_time > 0) 
			deltaTime = m_begin_time - m_end_time;
		m_end_time = m_begin_time;

		if (data != null)
		{
			Role skillOwner = data.FindObject("_OWNER_") as Role;
			if (skillOwner != null)
			{
				skillOwner.OnSkillBegin(this);
			}
		}
		runtimes++;
		KillWhenUserMove = false;
		// Status becomes RUNNING before base.OnEnter and the action engine start, so SkillSet.Run
		// and current already see the skill as active.
		status = RunStatus.RUNNING;
		base.OnEnter();
		SkillActionEngine.RunAction(this);

	}

	public override void OnExit(RunStatus state)
	{
		base.OnExit(state);
		// The end time and the owner's OnSkillEnd are recorded only when the given state is
		// RUNNING.
		if (state == RunStatus.RUNNING)
		{
			//统计技能连击
			m_end_time = Time.realtimeSinceStartup;

			if (data != null)
			{
				Role skillOwner = data.FindObject("_OWNER_") as Role;
				if (skillOwner != null)
				{
					skillOwner.OnSkillEnd(this);
				}
			}
		}
	}
}
