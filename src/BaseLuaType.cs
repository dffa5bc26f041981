// Base of a config table record that is handed to Lua.
public class BaseLuaType
{
}
