/// <summary>
/// A table manager for TypeSanguozhi rows, keyed by each row's id through MakeKey.
/// </summary>
public class TypeSanguozhiMgr : TableManager<int, TypeSanguozhi>
{
    /// <summary>
    /// Built by TableReader.LoadOne on first access, then reused.
    /// </summary>
    public static TypeSanguozhiMgr It => field ??= TableReader.LoadOne<TypeSanguozhiMgr>();
    public int MakeKey(TypeSanguozhi _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSanguozhi.txt"; }
}
