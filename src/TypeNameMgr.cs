/// <summary>
/// Single cached TypeName table from TableReader.LoadOne; MakeKey keys rows by id.
/// </summary>
public class TypeNameMgr : TableManager<int, TypeName>
{
    public static TypeNameMgr It => field ??= TableReader.LoadOne<TypeNameMgr>();
    public int MakeKey(TypeName _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeName.txt"; }
}
