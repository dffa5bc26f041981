/// <summary>
/// Lazily built TypeMonthcard table, reused after the first read of It, with rows keyed by id.
/// </summary>
public class TypeMonthcardMgr : TableManager<int, TypeMonthcard>
{
    public static TypeMonthcardMgr It => field ??= TableReader.LoadOne<TypeMonthcardMgr>();
    public int MakeKey(TypeMonthcard _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMonthcard.txt"; }
}
