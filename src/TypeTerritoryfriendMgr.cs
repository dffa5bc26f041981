/// <summary>
/// A table manager for TypeTerritoryfriend rows keyed by id; It holds the instance
/// TableReader.LoadOne builds.
/// </summary>
public class TypeTerritoryfriendMgr : TableManager<int, TypeTerritoryfriend>
{
    public static TypeTerritoryfriendMgr It => field ??= TableReader.LoadOne<TypeTerritoryfriendMgr>();
    public int MakeKey(TypeTerritoryfriend _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritoryfriend.txt"; }
}
