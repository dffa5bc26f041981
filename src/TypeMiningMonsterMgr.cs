/// <summary>
/// Shares one TypeMiningMonster table through It, created lazily by TableReader.LoadOne; each row
/// is keyed by id.
/// </summary>
public class TypeMiningMonsterMgr : TableManager<int, TypeMiningMonster>
{
    public static TypeMiningMonsterMgr It => field ??= TableReader.LoadOne<TypeMiningMonsterMgr>();
    public int MakeKey(TypeMiningMonster _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMiningMonster.txt"; }
}
