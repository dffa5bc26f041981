/// <summary>
/// Gives one shared TypeHeroDiaowen table through It, built by TableReader.LoadOne on first read,
/// keying each row by Key().
/// </summary>
public class TypeHeroDiaowenMgr : TableManager<int, TypeHeroDiaowen>
{
    public static TypeHeroDiaowenMgr It => field ??= TableReader.LoadOne<TypeHeroDiaowenMgr>();
    public int MakeKey(TypeHeroDiaowen _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroDiaowen.txt"; }
}
