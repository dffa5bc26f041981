// The game's text lookup. A key is the English text itself, and no other language ships, so the
// text of a key is the key.
public class StrUtil
{
    public static string GetStr(string key)
    {
        return key;
    }
}
