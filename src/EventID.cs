// The ids of the game's events (EventManager). Error is last: it has no handler slot.
public enum EventID
{
    RoleCreate,
    SceneLoadEnd,
    JoyStick,
    GuideEventOccur,
    GuideControl,
    RoleDie,
    RoleDestroy,
    MonsterGotoBattle,
    BodyShow,
    BodyHide,
    NavigationStop,
    CrystalCreate,
    AnimationEnd,
    Error,
}
