/*
 * Adds the table path, indexRead and a GetData row copy to TypeLevelFunctionMgr.
 */
using System.Linq;

public partial class TypeLevelFunctionMgr
{
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeLevelFunction.txt"; }
    public TypeLevelFunction[] GetData() { return LuaValue.Values.ToArray(); }
}
