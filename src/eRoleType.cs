// The kind of a role.
public enum eRoleType
{
    TYPE_HERO,
    TYPE_TOWER,
    TYPE_MONSTER,
    TYPE_NPC,
}
