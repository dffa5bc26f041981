/// <summary>
/// The first read of It loads the TypeFashionRelationStrength table through TableReader.LoadOne,
/// and later reads reuse it. MakeKey yields each row's id.
/// </summary>
public class TypeFashionRelationStrengthMgr : TableManager<int, TypeFashionRelationStrength>
{
    public static TypeFashionRelationStrengthMgr It => field ??= TableReader.LoadOne<TypeFashionRelationStrengthMgr>();
    public int MakeKey(TypeFashionRelationStrength _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFashionRelationStrength.txt"; }
}
