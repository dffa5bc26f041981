/*
 * Holds the table of TypeAdventure rows keyed by id, loaded once through It from the fixed path
 * that TablePath returns. GetData copies all loaded values out as an array.
 */
using System.Collections.Generic;
using SLua;

[SLua.CustomLuaClassAttribute]
public class TypeAdventureMgr : TableManager<int, TypeAdventure>
{
    public int MakeKey(TypeAdventure _value)
    {
        return (((int)_value.id));
    }

    public static TypeAdventureMgr It
    {
        get => field ??= TableReader.LoadOne<TypeAdventureMgr>();

        private set;
    }

    public int indexRead()
    {
        return 0;
    }


    public string TablePath()
    {
        return "__AutoGenerate/TypeAdventure.txt";
    }

    public TypeAdventure[] GetData()
    {
        TypeAdventure targetValue;
        Dictionary<int, TypeAdventure>.ValueCollection itl = LuaValue.Values;
        Dictionary<int, TypeAdventure>.ValueCollection.Enumerator etl = itl.GetEnumerator();
        int iLen = LuaValue.Count;
        TypeAdventure[] cValues2 = new TypeAdventure[iLen];
        int jLen = cValues2.Length;
        // The loop runs Count times and advances the enumerator once per slot, so the array holds
        // every value in dictionary enumeration order.
        for (int idx = 0; idx < jLen; ++idx)
        {
            etl.MoveNext();
            targetValue = (TypeAdventure)etl.Current;
            cValues2[idx] = targetValue;
        }

        return cValues2;
    }

}
