using System.Collections.Generic;

// Base of every config table manager: the rows that TableReader.LoadOne read from the table's file.
public class TableManager<K, V>
{
    public Dictionary<K, V> LuaValue = new Dictionary<K, V>();

    public V GetItem(K key)
    {
        V value;
        LuaValue.TryGetValue(key, out value);
        return value;
    }
}
