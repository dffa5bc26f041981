using System;
using System.Collections;
using System.IO;
using System.Reflection;
using LitJson;
using UnityEngine;
using VeldaVel.AutoUpdate;

// Loads a config table: the file that the manager's TablePath() names, under the folder the hot update
// fills, holds a JSON array of row objects. A row is keyed by its place in the file when the manager's
// indexRead() is 0 (so rows may share an id), else by the manager's MakeKey(row).
public static class TableReader
{
    public static T LoadOne<T>() where T : new()
    {
        T mgr = new T();
        Type type = typeof(T);
        string file = Path.Combine(UpdateCfg.It.resLuaPath, (string)type.GetMethod("TablePath").Invoke(mgr, null));
        if (!File.Exists(file))
            return mgr;
        MethodInfo makeKey = type.GetMethod("MakeKey");
        bool byIndex = (int)type.GetMethod("indexRead").Invoke(mgr, null) == 0;
        IDictionary rows = (IDictionary)type.GetField("LuaValue").GetValue(mgr);
        try
        {
            Array data = (Array)JsonMapper.ToObject(File.ReadAllText(file), makeKey.GetParameters()[0].ParameterType.MakeArrayType());
            for (int i = 0; i < data.Length; i++)
                rows[byIndex ? i : makeKey.Invoke(mgr, new[] { data.GetValue(i) })] = data.GetValue(i);
        }
        catch (Exception e)
        {
            Debug.LogError("config table " + file + " can't be read: " + e.Message);
        }
        return mgr;
    }
}
