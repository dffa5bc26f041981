/// <summary>
/// Caches the TypePet table from its first TableReader.LoadOne call; rows are keyed by id.
/// </summary>
public class TypePetMgr : TableManager<int, TypePet>
{
    public static TypePetMgr It => field ??= TableReader.LoadOne<TypePetMgr>();
    public int MakeKey(TypePet _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePet.txt"; }
}
