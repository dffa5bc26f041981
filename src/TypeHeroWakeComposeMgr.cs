/// <summary>
/// Lazily created TypeHeroWakeCompose table keyed by id through MakeKey; GetItemAt passes its key
/// straight to GetItem and returns that result.
/// </summary>
public class TypeHeroWakeComposeMgr : TableManager<int, TypeHeroWakeCompose>
{
    public static TypeHeroWakeComposeMgr It => field ??= TableReader.LoadOne<TypeHeroWakeComposeMgr>();
    public int MakeKey(TypeHeroWakeCompose _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroWakeCompose.txt"; }
    public TypeHeroWakeCompose GetItemAt(int _key) { return GetItem(_key); }
}
