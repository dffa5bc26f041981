/// <summary>
/// It yields the same TypeJifenAward table after its first TableReader.LoadOne call; MakeKey keys
/// rows by id.
/// </summary>
public class TypeJifenAwardMgr : TableManager<int, TypeJifenAward>
{
    public static TypeJifenAwardMgr It => field ??= TableReader.LoadOne<TypeJifenAwardMgr>();
    public int MakeKey(TypeJifenAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeJifenAward.txt"; }
}
