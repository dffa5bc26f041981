/// <summary>
/// Lazily created TypeRebelSiege table keyed by copyid through MakeKey; GetItemAt forwards its key
/// unchanged to GetItem.
/// </summary>
public class TypeRebelSiegeMgr : TableManager<int, TypeRebelSiege>
{
    public static TypeRebelSiegeMgr It => field ??= TableReader.LoadOne<TypeRebelSiegeMgr>();
    public int MakeKey(TypeRebelSiege _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRebelSiege.txt"; }
    public TypeRebelSiege GetItemAt(int _key) { return GetItem(_key); }
}
