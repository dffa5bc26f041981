/// <summary>
/// Shared TypeLanguage table, created on the first read of It and keyed by id.
/// </summary>
public class TypeLanguageMgr : TableManager<int, TypeLanguage>
{
    public static TypeLanguageMgr It => field ??= TableReader.LoadOne<TypeLanguageMgr>();
    public int MakeKey(TypeLanguage _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeLanguage.txt"; }
}
