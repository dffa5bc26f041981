/*
 * Holds one arena row as int columns for SLua to expose; Key returns id, so each row is keyed by
 * its id.
 */
using SLua;

[SLua.CustomLuaClassAttribute]
public class TypeArena : BaseLuaType
{
	public int Key()
	{
		return id;
	}
	
	public int victory_money_id{ get; set; }

	public int award_id{ get; set; }

	public int victory_money_num{ get; set; }

	public int fail_money_id{ get; set; }

	public int fail_money_num{ get; set; }

	public int daily_award_need_rank{ get; set; }

	public int id{ get; set; }

	public int rank_min{ get; set; }

	public int copy_id{ get; set; }

}
