/// <summary>
/// Loads the TypeGem table once via It; MakeKey gives each row's id.
/// </summary>
public class TypeGemMgr : TableManager<int, TypeGem>
{
    public static TypeGemMgr It => field ??= TableReader.LoadOne<TypeGemMgr>();
    public int MakeKey(TypeGem _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGem.txt"; }
}
