public partial class TypeMailMgr
{
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMail.txt"; }
    /// <summary>
    /// Forwards the key to GetItem and returns its result.
    /// </summary>
    public TypeMail GetItemAt(int _key) { return GetItem(_key); }
}
