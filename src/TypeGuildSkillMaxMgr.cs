/// <summary>
/// Caches the TypeGuildSkillMax table on the first read of It. GetItemAt takes a level, which is
/// the row key, and forwards it to GetItem.
/// </summary>
public class TypeGuildSkillMaxMgr : TableManager<int, TypeGuildSkillMax>
{
    public static TypeGuildSkillMaxMgr It => field ??= TableReader.LoadOne<TypeGuildSkillMaxMgr>();
    public int MakeKey(TypeGuildSkillMax _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildSkillMax.txt"; }
    public TypeGuildSkillMax GetItemAt(int _key) { return GetItem(_key); }
}
