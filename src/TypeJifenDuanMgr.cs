/// <summary>
/// Lazily created and cached TypeJifenDuan table; each row is keyed by id, with indexRead fixed at
/// 1.
/// </summary>
public class TypeJifenDuanMgr : TableManager<int, TypeJifenDuan>
{
    public static TypeJifenDuanMgr It => field ??= TableReader.LoadOne<TypeJifenDuanMgr>();
    public int MakeKey(TypeJifenDuan _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeJifenDuan.txt"; }
}
