// The side a role fights for (a server camp number casts to it); roles of two sides are enemies.
public enum eGameForce
{
    // RoleManager.Dispatcher.SetForce: roles of every side.
    ALL_FORCE = -1,
    PLAYER_FORCE,
    MONSTER_FORCE,
}
