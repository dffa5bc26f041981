// The battle mode of the current level (Level.battle_mode), set by the level's behaviour tree.
public enum eBattleMode
{
    BATTLE_NONE,
    BATTLE_NORMAL,
    BATTLE_GOLD,
    BATTLE_GUILDBOSSWAR,
    BATTLE_HOSTAGE,
    BATTLE_KNIGHT,
    BATTLE_PARKOUR,
    BATTLE_PVP,
    BATTLE_REALTIMEPVP,
    BATTLE_WORLDBOSSWAR,
    BATTLE_WORLDBOSSWAR_CHALLENGE,
}
