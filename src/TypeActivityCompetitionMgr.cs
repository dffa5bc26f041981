/// <summary>
/// Loads the TypeActivityCompetition table on the first read of It, keyed by id; when two rows
/// share an id, the later one stays.
/// </summary>
public class TypeActivityCompetitionMgr : TableManager<int, TypeActivityCompetition>
{
    public static TypeActivityCompetitionMgr It => field ??= TableReader.LoadOne<TypeActivityCompetitionMgr>();
    public int MakeKey(TypeActivityCompetition _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityCompetition.txt"; }
}
