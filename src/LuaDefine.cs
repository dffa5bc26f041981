// The Lua side's definitions; no file of the game names a member of it, so it stands as a type for Lua.
public class LuaDefine
{
}
