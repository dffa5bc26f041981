// How a hit landed (Role.BeAttackImpl); sent with each HP change.
public enum AttackStatus
{
    NORMAL,
}
