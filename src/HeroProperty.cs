/*
 * Component that exposes static role and level state on its game object: it caches a hero's id and
 * HP totals from RoleManager and reads or sets the level's battle mode and speed.
 */
using UnityEngine;

public class HeroProperty : MonoBehaviour
{
    public int typeid;
    public float attRoleHPTotal;
    public float allHeroAttRoleHPTotal;
	public void setHeroProperty(int heroid)
	{	typeid = heroid;
		attRoleHPTotal = RoleManager.getAttRoleHPTotal(heroid);
		allHeroAttRoleHPTotal = RoleManager.getAllHeroAttRoleHPTotal();
	}
    public void setLevelPause()
    {
        Level.battle_mode = eBattleMode.BATTLE_NONE;
    }
    public float getAllHeroAttRoleHPTotal()
    {
        allHeroAttRoleHPTotal = RoleManager.getAllHeroAttRoleHPTotal();
        return allHeroAttRoleHPTotal;
    }
    public void SetSpeed(float speed)
    {
        Level.SetSpeed(speed);
    }
    /// <summary>
    /// Reports paused when the battle mode is BATTLE_NONE, the value setLevelPause sets.
    /// </summary>
    public bool getLevelPause()
    {
        if (Level.battle_mode == eBattleMode.BATTLE_NONE)
            return true;
        else
            return false;
    }
}
