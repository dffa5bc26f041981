/*
 * Caches attribute values for each skill and level, read from the TypeSkillAttribute table and
 * keyed by skill id and level packed into one long. GetAttribute looks in the cache and fills it
 * on a miss through InitAttribute and CreateItem. When nothing is found, it falls back to a shared
 * default item with percent 1, fix 0 and suck 0.
 */
using System.Collections.Generic;

/************************************************************************/
/*	技能属性，局部化属性，只在技能作用范围内有效，启动范围较小
 */
/************************************************************************/
public class SkillAttributeItem
{
    private int    m_fix = 0;
    public int fix
    {
        set {m_fix = value;}
        get {return m_fix;}
    }
    
    private float m_suck = 0;
    public float suck
    {
        set {m_suck = value;}
        get {return m_suck;}
    }
    
    private float m_percent = 1;
    public float percent
    {
        set {m_percent = value;}
        get {return m_percent;}
    }
}

public class SkillAttributes
{
    private static SkillAttributeItem m_default = new SkillAttributeItem();
    private static Dictionary<long, SkillAttributeItem> mAttributes = new Dictionary<long, SkillAttributeItem>();
    
    /// <summary>
    /// Scales the table values, so a stored percent of 5000 becomes 0.5 and a suck of 20 becomes
    /// 0.2. Returns null when the table has no row.
    /// </summary>
    private static SkillAttributeItem CreateItem(int skillid, int level)
    {
        SkillAttributeItem skillattr = null;
        TypeSkillAttribute item = TypeSkillAttributeMgr.It.GetItemAt(skillid, level);
        if (null != item)
        {
            skillattr = new SkillAttributeItem();
            skillattr.percent = (float)item.percent * 0.0001f;
            skillattr.fix = item.fix;
            skillattr.suck = (float)item.suck * 0.01f;
        }
		return skillattr;
    }

    public static bool InitAttribute(int skillid, int level)
    {
        if (level <= 0)
        {
            return false;
        }
        // Skill id fills the high 32 bits and level the low ones: skill 5, level 3 gives 5 ×
        // 4294967296 + 3 = 21474836483.
        long skillkey = ((long)skillid << 32) + level;
        if (mAttributes.ContainsKey(skillkey))
        {
            return true;
        }

        SkillAttributeItem skillattr = CreateItem(skillid, level);
        if (null == skillattr)
        {
            // With no row for this level, a level other than 1 takes its values from the skill's
            // level-1 row.
            if (level != 1)
            {
                long skilldefkey = ((long)skillid << 32) + level;
                if (!mAttributes.TryGetValue(skilldefkey, out skillattr))
                {
                    skillattr = CreateItem(skillid, 1);
                    mAttributes[skilldefkey] = skillattr;
                }
            }
        }
        // A null result is cached too, so later calls return true from the ContainsKey check
        // without reading the table again.
        mAttributes[skillkey] = skillattr;
        return null != skillattr;
    }
    
    public static SkillAttributeItem GetAttribute(int skillid, int level)
    {
        SkillAttributeItem attr = null;
        long key = ((long)skillid << 32) + level;
        if (!mAttributes.TryGetValue(key, out attr) && InitAttribute(skillid, level))
        {
            mAttributes.TryGetValue(key, out attr);
        }
        // Levels of zero or below are never stored in the cache, so they always yield the shared
        // default item.
        return null == attr ? m_default : attr;
    }
    
    public static void Clear()
    {
        mAttributes.Clear();
    }
}
