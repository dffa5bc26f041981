/*
 * Loads the TypeCrystal table once, on the first read of It, and each GetData call copies all
 * loaded rows into a fresh array.
 */
using System.Linq;

public class TypeCrystalMgr : TableManager<int, TypeCrystal>
{
    public static TypeCrystalMgr It => field ??= TableReader.LoadOne<TypeCrystalMgr>();
    public int MakeKey(TypeCrystal _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeCrystal.txt"; }
    public TypeCrystal[] GetData() { return LuaValue.Values.ToArray(); }
}
