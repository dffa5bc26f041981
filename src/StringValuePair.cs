using System.Collections.Generic;

// A name and the number it stands for: the same name always gets the same number.
public class StringValuePair
{
    private static readonly Dictionary<string, StringValuePair> mPairs = new Dictionary<string, StringValuePair>();

    public readonly string Key;
    public readonly int Value;

    private StringValuePair(string key, int value)
    {
        Key = key;
        Value = value;
    }

    public static StringValuePair Get(string key)
    {
        StringValuePair pair;
        if (!mPairs.TryGetValue(key, out pair))
        {
            mPairs[key] = pair = new StringValuePair(key, mPairs.Count + 1);
        }
        return pair;
    }
}
