// The Beijing channel SDK's wrapper. The service is not rebuilt and no file of the game uses a member
// of it: it stands as a type for Lua (plain stand-in; it signs nobody in and takes no payment).
public class BeiJingSdkMgr
{
}
