// Data of the Lua side that the C# code reads: the main role's info (its type and fashion), set from Lua.
public class ScriptStaticToSLua
{
	public class MainInfo
	{
		public int typeId;
		public int fashionID;
	}

	public static MainInfo maininfo = new MainInfo();
}
