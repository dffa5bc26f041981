// The values that the Lua side keeps for the C# side: the main player's hero (maininfo).
public class ScriptStaticToSLua
{
    public class MainInfo
    {
        public int typeId;
        public int fashionID;
    }

    public static MainInfo maininfo = new MainInfo();
}
