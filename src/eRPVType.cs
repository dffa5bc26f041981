// A role's property: its index in Role.propertys, which the PVP room sends with each hero.
public enum eRPVType
{
    RPV_MAXHP,
    RPV_ATTACK,
    RPV_DEFENSE,
    RPV_SPEED,
}
