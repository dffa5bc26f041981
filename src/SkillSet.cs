/*
 * Holds a role's skills loaded from a skills XML element and starts them by key. Each SkillSet may
 * have a depend set: id and key lookups, the two-argument Foreach and castDistance fall back to
 * it. Run clones a skill that is found only in a depend set into this set, then starts it with
 * data built on this set's environment. SkillSetSource reads skill XML from an asset bundle,
 * caches parsed documents and keeps a registry of loaded sources by name, loading global first so
 * that every other source can depend on it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using ACS;

/// <summary>
/// 技能集合
/// </summary>
public class SkillSet
{
	public delegate bool ForeachCondition(SkillSet set);
	public delegate bool SkillHandler(SkillSet set, Skill skill);
	/// <summary>
	/// The last skill started with a key between CC_Forbit and CC_XSkill; current returns it only
	/// while it is still running.
	/// </summary>
	Skill mCurrent;
	public SkillSet(Role role)
	{
		m_Owner = role;
	}

	protected Role m_Owner;

	public void Foreach(SkillHandler handler)
	{
		Foreach(null, handler);
	}

	/// <summary>
	/// Walks this set and then each depend set. A failing condition only skips that set's skills
	/// and does not end the walk, while a handler returning false stops the whole traversal.
	/// </summary>
	public void Foreach(ForeachCondition condition, SkillHandler handler)
	{
		if (handler == null) return;
		SkillSet next = this;
		while (next != null)
		{
			if (condition == null || condition(next))
			{
				BetterList<Skill> list = next._skills;
				for (int i = 0; i < list.size; i++)
				{
					if (!handler(next, list[i]))
					{
						return;
					}
				}
			}
			next = next.depend;
		}
	}

	public delegate bool SkillHandlerSimple(Skill skill);
	public void Foreach(SkillHandlerSimple handler)
	{
		if (handler == null) return;
		for (int i = 0; i < _skills.size; i++)
		{
			if (!handler(_skills[i]))
			{
				return;
			}
		}
	}

	/// <summary>
	/// Fills this set with references to the same Skill objects, not clones, so both sets share
	/// cooldown and run state; this set's own environment values are dropped and its parent
	/// environment is taken from the source set.
	/// </summary>
	public void CloneFrom(SkillSet set)
	{
		if (set == null || set == this)
			return;
		_skills.Clear();
		_environment.datas.Clear();

		var skillList = set._skills;
		for (int i = 0; i < skillList.size; i++)
		{
			_skills.Add(skillList[i]);
		}
		depend = set.depend;
		_environment.enviroment = set.enviroment;
	}

	/// <summary>
	/// Appends without clearing or checking keys; GetSkillByKeyMap returns the first match, so an
	/// added skill whose key already exists is not reached by key.
	/// </summary>
	public void AddFrom(SkillSet set)
	{
		if (set == null || set == this)
			return;
		var skillList = set._skills;
		for (int i = 0; i < skillList.size; i++)
		{
			_skills.Add(skillList[i]);
		}
	}

	protected float m_castDistance = 1.5f;
	protected ACData _environment = ACData.Create(null);
	public static ACData current_environment { get; protected set; }
	BetterList<Skill> _skills = new BetterList<Skill>();
	/// <summary>
	/// 读取一个技能集合
	/// </summary>
	/// <param name="xmlData"></param>
	/// <returns></returns>
	private static BetterList<KeyMap> _loadKeyBuffer = new BetterList<KeyMap>();
	/// <summary>
	/// Positions in the shared static _loadKeyBuffer line up with positions in _skills only for the
	/// skills this call adds, so Load expects an empty list and clears the buffer when done. A
	/// repeated key replaces the earlier skill in place and makes Load return false; an element
	/// with no children also returns false.
	/// </summary>
	public bool Load(XmlElement xmlData)
	{
		bool succ = true;
		if (xmlData == null || !xmlData.HasChildNodes)
			return false;
		object atVal = null;
		if (ACS.AC.GetAttribute(xmlData, "CastDistance", ref atVal))
		{
			ACS.AC.ConvertToNumber(atVal, ref m_castDistance);
		}
		bool hasErrorKey = false;
		float miniDis = float.MaxValue;
		for (var node = xmlData.FirstChild; node != null; node = node.NextSibling)
		{
			if (node.Name == "Skill")
			{
				Skill newSkill = Skill.Create(node as XmlElement);
				if (newSkill != null)
				{
					if (owner != null)
					{
						SkillAttributes.InitAttribute(newSkill.id, owner.level);
					}
					// For keys strictly between CC_SkillStart and CC_XSkill, the skill's range is
					// raised to at least the set's castDistance and the smallest such range is
					// tracked; example: set distance 1.5 and skills at 1.0 and 3.0 become 1.5 and
					// 3.0, minimum 1.5.
					if (newSkill.key > KeyMap.CC_SkillStart && newSkill.key < KeyMap.CC_XSkill)
					{
						if (newSkill.castDistance < this.castDistance)
							newSkill.castDistance = this.castDistance;
						if (newSkill.castDistance < miniDis)
							miniDis = newSkill.castDistance;
					}
					int index = _loadKeyBuffer.IndexOf(newSkill.key);
					if (index >= 0)
					{
						hasErrorKey = true;
						_skills[index] = newSkill;
					}
					else
					{
						_skills.Add(newSkill);
						_loadKeyBuffer.Add(newSkill.key);
					}
				}
			}
			else if (node.Name == "environment")
			{
				for (var env_node = node.FirstChild; env_node != null; env_node = env_node.NextSibling)
				{
					var ele = env_node as XmlElement;
					if (ele != null)
					{
						var tmpName = ele.Name;
						var tmpValue = ACS.AC.Parse(ele.GetAttribute("value"));
						if (tmpValue != null) _environment.SetUserData(tmpName, tmpValue);
					}
				}
				// current_environment exposes this set's environment while the remaining child
				// elements are read, and is reset to null at the end.
				current_environment = _environment;
			}
		}
		// Only a minimum below 100 is applied; with no ranged skill miniDis stays at
		// float.MaxValue and the distance is left unchanged.
		if (miniDis < 100)
			castDistance = miniDis;
		_loadKeyBuffer.Clear();
		current_environment = null;
		return !(hasErrorKey == succ);
	}

	public Skill GetSkillByID(int id)
	{
		for (int i = 0; i < _skills.size; i++)
		{
			var skill = _skills[i];
			if (skill.id == id)
			{
				return skill;
			}
		}
		return null;
	}

	public bool GetSkillByIDRecursion(int id, out SkillSet skillset, out Skill skill)
	{
		skill = null;
		skillset = this;
		// An id of 0 never matches; on failure both outputs are null, and on success skillset is
		// the set in the chain that holds the skill.
		if (id != 0)
		{
			while (skillset != null)
			{
				skill = skillset.GetSkillByID(id);
				if (skill != null)
					return true;
				skillset = skillset.depend;
			}
		}
		skill = null;
		skillset = null;
		return false;
	}

	/// <summary>
	/// 取得 keymap 相同的技能，找不到就返回空
	/// </summary>
	/// <param name="key">keymap</param>
	/// <returns>为空表示没找到</returns>
	public Skill GetSkillByKeyMap(KeyMap key)
	{
		for (int i = 0; i < _skills.size; i++)
		{
			var skill = _skills[i];
			if (skill.key == key)
			{
				return skill;
			}
		}
		return null;
	}

	public bool GetSkillByKeyMapRecursion(KeyMap key, out SkillSet skillset, out Skill skill)
	{
		skill = null;
		skillset = this;
		switch (key)
		{
			case KeyMap.CC_None:
			case KeyMap.CC_SkillStart:
			case KeyMap.CC_SkillEnd:
				break;
			default:
				while (skillset != null)
				{
					skill = skillset.GetSkillByKeyMap(key);
					if (skill != null)
						return true;
					skillset = skillset.depend;
				}
				break;
		}
		skill = null;
		skillset = null;
		return false;
	}
	/// <summary>
	/// 释放 keymap 相同的技能，找不到就返回空
	/// </summary>
	/// <param name="key">keymap</param>
	/// <returns>false 表示没有找到任何技能，true 表示找到了相符的技能，并将其释放</returns>
	public bool Run(KeyMap key, Dictionary<string, object> param)
	{
		Skill cur = null;
		// For keys above CC_Forbit, a running skill blocks the request when it has the same key,
		// is a Die or BeatBack skill, or the request is Attack; a Die request is never blocked
		// this way.
		if (key > KeyMap.CC_Forbit)
		{
			cur = current;
			if (cur != null && key != KeyMap.CC_Die)
			{
				if (cur.key == key || cur.key == KeyMap.CC_Die || cur.key == KeyMap.CC_BeatBack || key == KeyMap.CC_Attack)
				{
					return false;
				}
			}
		}
		Skill skill = null;
		SkillSet realSet;
		if (GetSkillByKeyMapRecursion(key, out realSet, out skill) && skill != null)
		{
			if (skill.status != AC.RunStatus.UNINITED || !skill.IsCDEnd(owner))
			{
				return false;
			}
			// A skill found only in a depend set is cloned into this set, so this set runs and
			// cools down its own copy, and the next lookup by this key finds the clone first.
			if (realSet != this)
			{
				skill = skill.Clone() as Skill;
				_skills.Add(skill);
			}
		}
		else
		{
			GTDebug.LogError(string.Format("{0} has no skill with keymap {1}", m_Owner != null ? m_Owner.name : "skill set", key));
			return false;
		}

		// The running skill is stopped only after the new one has passed every check, so a refused
		// request leaves it running.
		if (cur != null)
		{
			cur.stop();
		}
		return Run(skill, param);
	}

	public bool Run(Skill skill, Dictionary<string, object> param)
	{
		if (skill == null) return false;
		// Caller parameters are written into this per-run data object, which is created on top of
		// _environment, rather than into the shared environment.
		var data = ACData.Create(_environment);
		if (param != null && param.Count > 0)
		{
			var ator = param.GetEnumerator();
			while (ator.MoveNext())
			{
				var item = ator.Current;
				data.SetUserData(item.Key, item.Value);
			}
		}
		if (skill.key > KeyMap.CC_Forbit && skill.key < KeyMap.CC_XSkill)
		{
			mCurrent = skill;
		}
		data.SetUserData("_SKILL_", skill);
		if (owner != null)
		{
			// Targets are resolved before execution; each one is told that this owner is attacking
			// it, and the array is passed as _TARGET_.
			owner.CheckTargetsBeforeExecute(skill);
			var skillOwner = owner;
			if (skillOwner != null)
			{
				var targets = skillOwner.targets;
				if (targets != null)
					for (int i = 0; i < targets.Length; i++)
					{
						if (targets[i])
							targets[i].attToMeRole = skillOwner;
					}
				data.SetUserData("_TARGET_", targets);
			}
		}
		// data must be assigned before start, since OnEnter looks up _OWNER_ in it.
		skill.data = data;
		skill.start();
		return true;
	}

	public void Clear()
	{
		// Slots are nulled before stopping, and only running skills are stopped; the environment's
		// values and parent link are dropped as well.
		for (int i = 0; i < _skills.size; i++)
		{
			var skill = _skills[i];
			_skills[i] = null;
			if (skill == null || skill.status != ACS.AC.RunStatus.RUNNING) continue;
			skill.stop();
		}
		_skills.Clear();
		if (_environment != null)
		{
			_environment.datas.Clear();
			_environment.enviroment = null;
		}
	}

	/// <summary>
	/// 取得当前正在执行的技能
	/// </summary>
	public Skill current
	{
		get
		{
			if (mCurrent != null && mCurrent.status == ACS.AC.RunStatus.RUNNING)
				return mCurrent;
			return null;
		}
	}

	/// <summary>
	/// 可访问的环境数据
	/// </summary>
	public ACData enviroment
	{
		get { return _environment; }
		set { _environment = value; }
	}

	public Role owner
	{
		get
		{
			return m_Owner;
		}
	}

	/// <summary>
	/// 施放距离，重载方法
	/// </summary>
	public float castDistance
	{
		get 
		{
			// Returns the larger of this set's and the depend set's own distance; example: depend
			// 2.0 and own 1.5 give 2.0. Only one level of the chain is consulted.
			if (depend != null)
			{
				float tmp = depend.m_castDistance;
				if (tmp > m_castDistance)
					return tmp;
			}
			return m_castDistance; 

		}
		set { m_castDistance = value; }
	}

	/// <summary>
	/// 取得技能集合中的技能数量
	/// </summary>
	public int SkillCount
	{
		get { return _skills.size; }
	}

	/// <summary>
	/// 取得执行环境数据
	/// </summary>
	public ACData environment
	{
		get
		{
			return _environment;
		}
	}

	public BetterList<Skill> Skills
	{
		get
		{
			return _skills;
		}
	}

	SkillSet mDependSet;
	public SkillSet depend
	{
		get { return mDependSet; }
		set { mDependSet = value; }
	}
}

public class SkillSetSource
{
	static SkillSetSource m_global;
	public static Dictionary<string, XmlDocument> XmlDocumentCache;
	static Dictionary<int, SkillSetSource> mSkillSetSourceDict;
	
	/// <summary>
	/// The dictionaries must exist before LoadSkills runs, and loading global here sets m_global
	/// before any other source is loaded against it.
	/// </summary>
	static SkillSetSource()
	{
		m_global = null;
		mSkillSetSourceDict = new Dictionary<int, SkillSetSource>();
		XmlDocumentCache = new Dictionary<string, XmlDocument>(30);
		LoadSkills("global");
	}

	public static SkillSetSource global
	{
		get { return m_global; }
	}

	public static SkillSet global_skillset
	{
		get { return m_global == null ? null : m_global.skillset; }
	}

	/// <summary>
	/// Indexes 0 to 3 hold runSpeed, moveSpeed, trackSpaceMin and trackSpaceMax for a normal
	/// source, but autobattle_space, acceleration_space, track_owner_space and track_owner_stop for
	/// global; index 4 holds a normal source's CastDistance.
	/// </summary>
	public float[] mParams = new float[5];
	public SkillSetSource()
	{

	}

	private SkillSet mSkillSet = new SkillSet(null);
	public SkillSet skillset
	{
		get { return mSkillSet; }
	}

	public float runSpeed { get { return mParams[0]; } }
	public float moveSpeed { get { return mParams[1]; } }
	public float trackSpaceMin { get { return mParams[2]; } }
	public float trackSpaceMax { get { return mParams[3]; } }

	

	public static float autobattle_space
	{
		get { return m_global == null ? 0f : m_global.mParams[0]; }
	}

	public static float acceleration_space
	{
		get { return m_global == null ? 0f : m_global.mParams[1]; }
	}

	public static float track_owner_space
	{
		get { return m_global == null ? 0f : m_global.mParams[2]; }
	}

	public static float track_owner_stop
	{
		get { return m_global == null ? 0f : m_global.mParams[3]; }
	}

	public static SkillSetSource LoadSkills(string short_name)
	{
		if (string.IsNullOrEmpty(short_name))
		{
			return null;
		}
		SkillSetSource ret = null;
		StringValuePair skillName = StringValuePair.Get(short_name);
		var _xmlDoc = default(XmlDocument);
		// Parsed documents are cached by name, so a later load reuses the document but builds a
		// fresh SkillSetSource from it.
		if (XmlDocumentCache.ContainsKey(short_name))
		{
			_xmlDoc = XmlDocumentCache[short_name];
		}
		else
		{
			string skillXmlText = null;
			UnityEngine.Debug.Log("res/skill.ccqq/" + short_name + ".xml");
			byte[] skillXmlBytes = VeldaVel.AutoUpdate.ABInfo.It.LoadAssetBundle("res/skill.ccqq", short_name + ".xml");
			// A missing asset returns null before the registry is touched; empty text leaves no
			// document, and null is registered under the name.
			if (skillXmlBytes==null)
				return null;
			skillXmlText = System.Text.Encoding.UTF8.GetString(skillXmlBytes);
			if (!string.IsNullOrEmpty(skillXmlText))
			{
				string finalText = skillXmlText;
				if (string.IsNullOrEmpty(finalText))
				{
					GTDebug.LogErrorFormat("text/roleCfg/skill/{0}.xml is empty!", short_name);
					return null;
				}
				var reader = new System.IO.StringReader(finalText);
				_xmlDoc = new XmlDocument();
				// Clearing XmlResolver stops the parser from resolving external entities or DTDs.
				_xmlDoc.XmlResolver = null;
				try
				{
					_xmlDoc.Load(reader);
					XmlDocumentCache[short_name] = _xmlDoc;
				}
				catch (Exception e)
				{
					GTDebug.LogErrorFormat("load {0} fail : {1}", short_name, e.Message);
				}
			}
		}
		if (_xmlDoc != null)
		{
			for (XmlNode node = _xmlDoc.FirstChild; node != null; node = node.NextSibling)
			{
				if (node.Name == "skills")
				{
					ret = new SkillSetSource();
					var ele = node as XmlElement;
					if (!ret.mSkillSet.Load(ele))
					{
						GTDebug.LogError(string.Format("{0} has error keymap or content", short_name));
					}
					object ov = null;
					if (short_name != "global")
					{
						if (AC.GetAttribute(ele, "runSpeed", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[0]);
						}
						if (AC.GetAttribute(ele, "moveSpeed", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[1]);
						}
						if (AC.GetAttribute(ele, "trackSpaceMin", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[2]);
						}
						if (AC.GetAttribute(ele, "trackSpaceMax", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[3]);
						}
						if (AC.GetAttribute(ele, "CastDistance", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[4]);
						}
						// Non-global sources fall back to global's skills and point their
						// environment at global's, so global must already be loaded.
						ret.mSkillSet.depend = m_global.skillset;
						ret.mSkillSet.enviroment.enviroment = m_global.skillset.enviroment;
					}
					else
					{
						m_global = ret;
						if (AC.GetAttribute(ele, "autobattle_space", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[0]);
						}
						if (AC.GetAttribute(ele, "acceleration_space", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[1]);
						}
						if (AC.GetAttribute(ele, "track_owner_space", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[2]);
						}
						if (AC.GetAttribute(ele, "track_owner_stop", ref ov))
						{
							ACS.AC.ConvertToNumber(ov, ref ret.mParams[3]);
						}
					}
					break;
				}
			}
		}
		// The entry is overwritten even when ret is null, and a previous source under the same
		// name is replaced without being cleared.
		mSkillSetSourceDict[skillName.Value] = ret;
		return ret;
	}

	public static bool RemoveSkills(string short_name)
	{
		if (string.IsNullOrEmpty(short_name))
		{
			return false;
		}
		SkillSetSource oldSkillSet = null;
		var skillName = StringValuePair.Get(short_name);
		if (!mSkillSetSourceDict.TryGetValue(skillName.Value, out oldSkillSet))
		{
			return false;
		}

		if (oldSkillSet != null && oldSkillSet.mSkillSet != null)
		{
			oldSkillSet.mSkillSet.Clear();
			oldSkillSet.mSkillSet = null;
		}
		mSkillSetSourceDict.Remove(skillName.Value);
		return true;
	}

	public static void RemoveAllExcludeGlobal()
	{
		// Global is taken out first so the loop does not clear it, then put back after every other
		// set is cleared and the registry emptied.
		var skill = StringValuePair.Get("global");
		mSkillSetSourceDict.Remove(skill.Value);
		if (mSkillSetSourceDict.Count > 0)
		{
			var etor = mSkillSetSourceDict.GetEnumerator();
			while (etor.MoveNext())
			{
				var setSource = etor.Current.Value;
				if (setSource == null || setSource.skillset == null) continue;
				setSource.skillset.Clear();
			}
			mSkillSetSourceDict.Clear();
		}
		if (m_global != null)
		{
			mSkillSetSourceDict.Add(skill.Value, m_global);
		}
	}
}
