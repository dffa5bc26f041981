/*
 * Lazily created TypeMainMission table keyed by mission_id, with both a full row list and a
 * single-key lookup.
 */
using System.Linq;

public class TypeMainMissionMgr : TableManager<int, TypeMainMission>
{
    public static TypeMainMissionMgr It => field ??= TableReader.LoadOne<TypeMainMissionMgr>();
    public int MakeKey(TypeMainMission _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMainMission.txt"; }
    /// <summary>
    /// Each call builds a new array over the shared rows.
    /// </summary>
    public TypeMainMission[] GetData() { return LuaValue.Values.ToArray(); }
    public TypeMainMission GetItemAt(int _key) { return GetItem(_key); }
}
