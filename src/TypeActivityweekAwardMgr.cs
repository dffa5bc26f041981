/*
 * Holds the table of TypeActivityweekAward rows, keyed by each row's id. It lazily loads one
 * shared instance through TableReader, TablePath names the source file, and GetItemAt scans the
 * loaded values for rows whose id matches.
 */
using System;
using System.Collections.Generic;
using SLua;

[SLua.CustomLuaClassAttribute]
public class TypeActivityweekAwardMgr : TableManager<int, TypeActivityweekAward>
{
    public int MakeKey(TypeActivityweekAward _value)
    {
        return (((int)_value.id));
    }

    public static TypeActivityweekAwardMgr It
    {
        // Loaded on the first read only; ??= keeps later reads on the same instance.
        get => field ??= TableReader.LoadOne<TypeActivityweekAwardMgr>();

        private set;
    }

    public int indexRead()
    {
        return 0;
    }


    public string TablePath()
    {
        return "__AutoGenerate/TypeActivityweekAward.txt";
    }

    public TypeActivityweekAward[] GetItemAt(int _key)
    {
        TypeActivityweekAward targetValue;
        Dictionary<int, TypeActivityweekAward>.ValueCollection itl = LuaValue.Values;
        Dictionary<int, TypeActivityweekAward>.ValueCollection.Enumerator etl = itl.GetEnumerator();
        int iLen = LuaValue.Count;
        // Sized for every row matching; the hits are then copied into an array of exact length, so
        // 3 hits among 10 rows give length 3.
        TypeActivityweekAward[] IuaDatas = new TypeActivityweekAward[iLen];
        int iIdx = 0;
        while (etl.MoveNext())
        {
            targetValue = (TypeActivityweekAward)etl.Current;
            if (((int)targetValue.id) == _key)
            {
                IuaDatas[iIdx] = targetValue;
                iIdx++;
            }
        }
        TypeActivityweekAward[] outDatas = new TypeActivityweekAward[iIdx];
        Array.Copy(IuaDatas, outDatas, iIdx);
        return outDatas;
    }

}
