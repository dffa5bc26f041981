/// <summary>
/// Caches one TypeMonster table created by TableReader.LoadOne and keys every row by id.
/// </summary>
public class TypeMonsterMgr : TableManager<int, TypeMonster>
{
    public static TypeMonsterMgr It => field ??= TableReader.LoadOne<TypeMonsterMgr>();
    public int MakeKey(TypeMonster _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMonster.txt"; }
}
