// Stand-in for the SimpleJson library: the game's files name its namespace and use none of its types, so
// the namespace stands empty (compiled into the game by src/Game.csproj).
namespace SimpleJson
{
}
