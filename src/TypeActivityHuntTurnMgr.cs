/*
 * Loads the TypeActivityHuntTurn table when It is first read, keyed by position so no row is lost;
 * GetData copies every row into a new array.
 */
using System.Linq;

public class TypeActivityHuntTurnMgr : TableManager<int, TypeActivityHuntTurn>
{
    public static TypeActivityHuntTurnMgr It => field ??= TableReader.LoadOne<TypeActivityHuntTurnMgr>();
    public int MakeKey(TypeActivityHuntTurn _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeActivityHuntTurn.txt"; }
    public TypeActivityHuntTurn[] GetData() { return LuaValue.Values.ToArray(); }
}
