// Holds the game's hidden static strings. Hidden text is not decoded here (DESIGN.md): the class
// stands as a type for Lua, with no member and no decoder.
public class EncryStaticData
{
}
