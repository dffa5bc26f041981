/// <summary>
/// Static It builds the TypeRebelStore table on first read and keeps returning it; rows are keyed
/// by id.
/// </summary>
public class TypeRebelStoreMgr : TableManager<int, TypeRebelStore>
{
    public static TypeRebelStoreMgr It => field ??= TableReader.LoadOne<TypeRebelStoreMgr>();
    public int MakeKey(TypeRebelStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRebelStore.txt"; }
}
