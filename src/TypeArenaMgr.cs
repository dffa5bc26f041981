/// <summary>
/// Loads the TypeArena table on the first read of It, keyed by each row's Key().
/// </summary>
public class TypeArenaMgr : TableManager<int, TypeArena>
{
    public static TypeArenaMgr It => field ??= TableReader.LoadOne<TypeArenaMgr>();
    public int MakeKey(TypeArena _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeArena.txt"; }
}
