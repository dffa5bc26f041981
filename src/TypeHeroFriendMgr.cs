/// <summary>
/// It builds the TypeHeroFriend table once through TableReader.LoadOne and reuses it; MakeKey keys
/// every row by id.
/// </summary>
public class TypeHeroFriendMgr : TableManager<int, TypeHeroFriend>
{
    public static TypeHeroFriendMgr It => field ??= TableReader.LoadOne<TypeHeroFriendMgr>();
    public int MakeKey(TypeHeroFriend _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroFriend.txt"; }
}
