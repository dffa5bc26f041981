/// <summary>
/// A table manager for TypeSgwsChaperAttr rows keyed by id; It loads it once through
/// TableReader.LoadOne.
/// </summary>
public class TypeSgwsChaperAttrMgr : TableManager<int, TypeSgwsChaperAttr>
{
    public static TypeSgwsChaperAttrMgr It => field ??= TableReader.LoadOne<TypeSgwsChaperAttrMgr>();
    public int MakeKey(TypeSgwsChaperAttr _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSgwsChaperAttr.txt"; }
}
