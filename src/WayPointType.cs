// How a role walks its waypoints: once to the last, over and over from the first, or at random.
public enum WayPointType
{
    Once,
    Repeat,
    Random,
}
