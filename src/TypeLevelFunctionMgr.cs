/*
 * Table manager for TypeLevelFunction rows keyed by id. It loads a shared instance through
 * TableReader.LoadOne on first access and caches it.
 */
using UnityEngine;
#pragma warning disable 0414

public partial class TypeLevelFunctionMgr : TableManager<int, TypeLevelFunction>
{
    private static TypeLevelFunctionMgr _It;
    public static TypeLevelFunctionMgr It
    {
        get
        {
            // If LoadOne returns null, nothing is cached and the next access tries again.
            _It = _It ?? TableReader.LoadOne<TypeLevelFunctionMgr>();
            return _It;
        }
    }

    public int MakeKey(TypeLevelFunction obj)
    {
        return obj.Key();
    }
}
