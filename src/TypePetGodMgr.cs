/*
 * Lazily created TypePetGod table keyed by id, plus a lookup on the id and god_lvl pair.
 */
using System.Linq;

public class TypePetGodMgr : TableManager<int, TypePetGod>
{
    public static TypePetGodMgr It => field ??= TableReader.LoadOne<TypePetGodMgr>();
    public int MakeKey(TypePetGod _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypePetGod.txt"; }
    /// <summary>
    /// Scans rows in order; null when none matches both values.
    /// </summary>
    public TypePetGod GetItemAt(int id, int god_lvl) { return LuaValue.Values.FirstOrDefault(v => v.id == id && v.god_lvl == god_lvl); }
}
