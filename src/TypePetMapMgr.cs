/// <summary>
/// It lazily creates and then reuses the TypePetMap table, keying rows by id.
/// </summary>
public class TypePetMapMgr : TableManager<int, TypePetMap>
{
    public static TypePetMapMgr It => field ??= TableReader.LoadOne<TypePetMapMgr>();
    public int MakeKey(TypePetMap _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePetMap.txt"; }
}
