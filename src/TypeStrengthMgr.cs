/// <summary>
/// A table manager for TypeStrength rows keyed by quality; GetItemAt passes the key straight to
/// GetItem.
/// </summary>
public class TypeStrengthMgr : TableManager<int, TypeStrength>
{
    public static TypeStrengthMgr It => field ??= TableReader.LoadOne<TypeStrengthMgr>();
    public int MakeKey(TypeStrength _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeStrength.txt"; }
    public TypeStrength GetItemAt(int _key) { return GetItem(_key); }
}
