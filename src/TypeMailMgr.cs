/*
 * Table manager for TypeMail entries keyed by type. It exposes a shared instance as It, loaded on
 * first access and then cached.
 */
using UnityEngine;
#pragma warning disable 0414

public partial class TypeMailMgr : TableManager<int, TypeMail>
{
    private static TypeMailMgr _It;
    public static TypeMailMgr It
    {
        get
        {
            _It = _It ?? TableReader.LoadOne<TypeMailMgr>();
            return _It;
        }
    }

    public int MakeKey(TypeMail obj)
    {
        return obj.Key();
    }
}
