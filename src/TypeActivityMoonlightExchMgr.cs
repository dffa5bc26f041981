/// <summary>
/// Loads the TypeActivityMoonlightExch table when It is first read, keyed by id; GetItem yields
/// null when the id is absent.
/// </summary>
public class TypeActivityMoonlightExchMgr : TableManager<int, TypeActivityMoonlightExch>
{
    public static TypeActivityMoonlightExchMgr It => field ??= TableReader.LoadOne<TypeActivityMoonlightExchMgr>();
    public int MakeKey(TypeActivityMoonlightExch _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityMoonlightExch.txt"; }
}
