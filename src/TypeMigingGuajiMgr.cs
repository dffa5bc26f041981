/// <summary>
/// Lazily created TypeMigingGuaji table kept in It's backing field, with MakeKey returning each
/// row's id.
/// </summary>
public class TypeMigingGuajiMgr : TableManager<int, TypeMigingGuaji>
{
    public static TypeMigingGuajiMgr It => field ??= TableReader.LoadOne<TypeMigingGuajiMgr>();
    public int MakeKey(TypeMigingGuaji _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMigingGuaji.txt"; }
}
