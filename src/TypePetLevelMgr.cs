/// <summary>
/// Shares one TypePetLevel table, created by TableReader.LoadOne on first read; rows are keyed by
/// id.
/// </summary>
public class TypePetLevelMgr : TableManager<int, TypePetLevel>
{
    public static TypePetLevelMgr It => field ??= TableReader.LoadOne<TypePetLevelMgr>();
    public int MakeKey(TypePetLevel _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePetLevel.txt"; }
}
