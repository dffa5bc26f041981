/// <summary>
/// It creates the TypeMiningQuestion table only while its backing field is null, then reuses it;
/// rows are keyed by id.
/// </summary>
public class TypeMiningQuestionMgr : TableManager<int, TypeMiningQuestion>
{
    public static TypeMiningQuestionMgr It => field ??= TableReader.LoadOne<TypeMiningQuestionMgr>();
    public int MakeKey(TypeMiningQuestion _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMiningQuestion.txt"; }
}
