/// <summary>
/// Loads the TypeCopyFamous table on the first read of It, keyed by chapter; a repeated chapter
/// keeps the last row.
/// </summary>
public class TypeCopyFamousMgr : TableManager<int, TypeCopyFamous>
{
    public static TypeCopyFamousMgr It => field ??= TableReader.LoadOne<TypeCopyFamousMgr>();
    public int MakeKey(TypeCopyFamous _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopyFamous.txt"; }
}
