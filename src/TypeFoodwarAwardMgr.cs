/*
 * Loads the TypeFoodwarAward table on the first read of It; GetData returns all loaded rows as a
 * fresh array per call.
 */
using System.Linq;

public class TypeFoodwarAwardMgr : TableManager<int, TypeFoodwarAward>
{
    public static TypeFoodwarAwardMgr It => field ??= TableReader.LoadOne<TypeFoodwarAwardMgr>();
    public int MakeKey(TypeFoodwarAward _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeFoodwarAward.txt"; }
    public TypeFoodwarAward[] GetData() { return LuaValue.Values.ToArray(); }
}
