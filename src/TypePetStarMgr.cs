/// <summary>
/// Lazily created TypePetStar table, held in It's backing field and keyed by row id.
/// </summary>
public class TypePetStarMgr : TableManager<int, TypePetStar>
{
    public static TypePetStarMgr It => field ??= TableReader.LoadOne<TypePetStarMgr>();
    public int MakeKey(TypePetStar _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePetStar.txt"; }
}
