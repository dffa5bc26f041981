// The player's data of the Lua side; no file of the game names a member of it, so it stands as a
// type for Lua.
public class PlayerData
{
}
