/// <summary>
/// A table manager for TypeTaskAward rows keyed by id, created on first access of It.
/// </summary>
public class TypeTaskAwardMgr : TableManager<int, TypeTaskAward>
{
    public static TypeTaskAwardMgr It => field ??= TableReader.LoadOne<TypeTaskAwardMgr>();
    public int MakeKey(TypeTaskAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTaskAward.txt"; }
}
