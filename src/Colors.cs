/*
 * Builds a fixed table of Unity colors indexed by ColorType values, plus a parallel table of
 * bracketed hex strings, and the static constructor fills both before any lookup. color and
 * colorStr cast the enum to int and index these arrays, and fall back to white for indices outside
 * 0..2007. setup writes each RGB entry through floatColor and then derives every string from the
 * finished color array, so the string pass must come after all color assignments. Slots that setup
 * never writes keep the default Color (0,0,0,0), so their string becomes "[000000]".
 */
using System;
using UnityEngine;

public class Colors {
	/// <summary>
	/// Size of both tables; a ColorType whose int value is 2008 or more falls outside them and
	/// reads back as the white fallback.
	/// </summary>
	private const int ColorCount = 2008;
	/// <summary>
	/// Indexed directly by (int)ColorType; each entry holds the default Color (0,0,0,0) until setup
	/// assigns it.
	/// </summary>
	private static readonly Color[] s_Colors = new Color[ColorCount];
	/// <summary>
	/// Parallel to s_Colors: slot i holds the "[rrggbb]" text for s_Colors[i], and the alpha
	/// channel is left out.
	/// </summary>
	private static readonly string[] s_StrColors = new string[ColorCount];

	/// <summary>
	/// The static constructor runs setup, so both tables are filled before the first call to color
	/// or colorStr.
	/// </summary>
	static Colors() { setup(); }
	
	/// <summary>
	/// Returns the stored color for type, or Color.white when its int value is negative or not
	/// below ColorCount, so an out-of-range value never throws.
	/// </summary>
	public static Color color(ColorType type)
	{
		if ((int)type < 0 || (int)type >= ColorCount)
			return Color.white;
		return s_Colors[(int)type];
	}
	
	/// <summary>
	/// String counterpart of color, with the same range check; the fallback "[ffffff]" matches the
	/// white returned there.
	/// </summary>
	public static string colorStr(ColorType type)
	{
		if ((int)type < 0 || (int)type >= ColorCount)
			return "[ffffff]";
		return s_StrColors[(int)type];
	}
	
	/// <summary>
	/// Converts 0-255 byte channels to Unity's 0-1 floats; for example (255, 208, 132, 255) gives
	/// about (1.0, 0.816, 0.518, 1.0). Values outside 0-255 are not clamped here.
	/// </summary>
	public static Color floatColor(int r , int g, int b, int a)
	{
		return new Color((float)r/255.0f, (float)g/255.0f, (float)b/255.0f, (float)a/255.0f);
	}
	
	/// <summary>
	/// This method is public, so it can be called again; a second call reassigns the same constants
	/// and rebuilds every string, which leaves the tables unchanged.
	/// </summary>
	public static void setup()
	{
		// Each slot is chosen by casting a ColorType member to int; if two members shared a value,
		// the later assignment in this method would win.
		s_Colors[(int)ColorType.eColor_White] = Color.white;
		
		//npc名字颜色
		s_Colors[(int)ColorType.eColorNpc] = floatColor(255, 208, 132, 255);	
		
		//聊天频道颜色
		s_Colors[(int)ColorType.eColorChat_World] = floatColor(184, 225, 124, 255); //绿
		s_Colors[(int)ColorType.eColorChat_System] = floatColor(204, 28, 28, 255); //红
		s_Colors[(int)ColorType.eColorChat_Org] = floatColor(199, 149, 77, 255);	//金
		s_Colors[(int)ColorType.eColorChat_Team] = floatColor(88, 58, 32, 255);
		s_Colors[(int)ColorType.eColorChat_Chat] = floatColor(255, 152, 63, 255);	//橙黄色
		s_Colors[(int)ColorType.eColorChat_Private] = floatColor(215, 118, 3, 255);
		
		//content
		s_Colors[(int)ColorType.eColorContent_Name] = floatColor(175, 124, 60, 255);		//橙
		s_Colors[(int)ColorType.eColorContent_Index] = floatColor(153, 83, 30, 255);
		s_Colors[(int)ColorType.eColorContent_Describe] = floatColor(255, 237, 207, 255);
		s_Colors[(int)ColorType.eColorContent_BlueText] = floatColor(154, 93, 28, 255);
		s_Colors[(int)ColorType.eColorContent_Clost] = floatColor(141, 235, 57, 255);
		s_Colors[(int)ColorType.eColorContent_ContentText] = floatColor(122, 93, 60, 255);//褐
		s_Colors[(int)ColorType.eColorContent_Good] = floatColor(151, 99, 14, 255);
		s_Colors[(int)ColorType.eColorContent_BlueColor2] = floatColor(251, 170, 55, 255);
		s_Colors[(int)ColorType.eColorContent_WhiteColor6] = floatColor(130, 56, 30, 255);
		s_Colors[(int)ColorType.eColorContent_TextColor_006] = floatColor(62, 69, 88, 255);
		s_Colors[(int)ColorType.eColorContent_Pink] = floatColor(157, 71, 2, 255);
		s_Colors[(int)ColorType.eColorContent_Template] = floatColor(164, 60, 46, 255);
		s_Colors[(int)ColorType.eColorContent_Select] = floatColor(192, 53, 15, 255);
		s_Colors[(int)ColorType.eColorContent_Wood_Select] = floatColor(218, 210, 209, 255);
		s_Colors[(int)ColorType.eColorContent_DeepGreen] = floatColor(112, 79, 45, 255);
		s_Colors[(int)ColorType.eColorContent_Index_Name] = floatColor(255, 230, 182, 255);
		s_Colors[(int)ColorType.eColorContent_Battle_hp_rates] = floatColor(255, 171, 38, 255);
		s_Colors[(int)ColorType.eColorContent_Battle_hp_name] = floatColor(252, 79, 50, 255);
		s_Colors[(int)ColorType.eColorContent_Content_TextOne] = floatColor(130, 116, 107, 255);
		s_Colors[(int)ColorType.eColorContent_NoviceContentBase] = floatColor(165, 144, 112, 255);
		s_Colors[(int)ColorType.eColorContent_Common_Content] = floatColor(138, 138, 138, 255);
		s_Colors[(int)ColorType.eColorContent_TextColor_001] = floatColor(193, 100, 10, 255);
		s_Colors[(int)ColorType.eColorContent_WhiteColor1] = floatColor(143, 235, 251, 255);
		s_Colors[(int)ColorType.eColorContent_Yellow] = floatColor(255, 234, 50, 255);
		s_Colors[(int)ColorType.eColorContent_Grey] = floatColor(114, 115, 121, 255);	
		s_Colors[(int)ColorType.eColorContent_WhiteColor3] = floatColor(144, 140, 140, 255);	
		s_Colors[(int)ColorType.eColorContent_Orange] = floatColor(86, 29, 16, 255);		
		s_Colors[(int)ColorType.eColorContent_CommonWhite] = floatColor(180, 180, 180, 255);		
		s_Colors[(int)ColorType.eColorContent_Plant] = floatColor(52, 110, 23, 255);	
		s_Colors[(int)ColorType.eColorContent_Purple] = floatColor(134, 34, 151, 255);	
		s_Colors[(int)ColorType.eColorContent_SelectGreenYellow] = floatColor(229, 255, 127, 255);
		s_Colors[(int)ColorType.eColorContent_EquipName] = floatColor(243, 97, 68, 255);
		s_Colors[(int)ColorType.eColorContent_AttrPurple] = floatColor(226, 164, 255, 255);
		s_Colors[(int)ColorType.eColorContent_XiuWeiName] = floatColor(188, 69, 4, 255);
		
		//筑基灵果
		s_Colors[(int)ColorType.eColorContent_Lingguozhuji_content] = floatColor(108, 166, 40, 255);
		s_Colors[(int)ColorType.eColorContent_Lingguozhuji] = floatColor(62, 103, 19, 255);
		
		//术法解锁
		s_Colors[(int)ColorType.eColorUnLockMagic_content_fontcolors] = floatColor(175, 115, 78, 255);	//橙
		
		//器灵
		s_Colors[(int)ColorType.eColorContent_qiling_title] = floatColor(100, 56, 47, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Content] = floatColor(80, 53, 37, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Content_Name] = floatColor(255, 124, 66, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Content_Lv] = floatColor(152, 59, 4, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Content_Type] = floatColor(255, 200, 67, 255);
		
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Content_Type] = floatColor(39, 167, 255, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Content_Value] = floatColor(204, 55, 255, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Content_Value_Plus] = floatColor(255, 121, 46, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Content_Petname] = floatColor(255, 20, 186, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Red] = floatColor(252, 79, 50, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Brown] = floatColor(49, 19, 1, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_Green] = floatColor(138, 254, 17, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Select_DeepGreen] = floatColor(14, 75, 8, 255);
		
		s_Colors[(int)ColorType.eColorContent_qiling_DarkBlue] = floatColor(52, 29, 14, 255);
		s_Colors[(int)ColorType.eColorContent_qiling_Red] = floatColor(239, 211, 123, 255);
		
		//洞天宝树
		s_Colors[(int)ColorType.eColorContent_GateTree_Orange] = floatColor(238, 142, 28, 255);//橙
		s_Colors[(int)ColorType.eColorContent_GateTree_DarkOrange] = floatColor(190, 77, 9, 255);//深橙
		s_Colors[(int)ColorType.eColorContent_GateTree_Lable] = floatColor(220, 159, 111, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_offline_lable_reward] = floatColor(196, 203, 221, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_HightLight] = floatColor(246, 216, 108, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_Purple] = floatColor(109, 51, 207, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_WhiteBrown] = floatColor(252, 168, 134, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_Brown] = floatColor(129, 102, 73, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_Orange1] = floatColor(152, 87, 33, 255);//橙
		s_Colors[(int)ColorType.eColorContent_GateTree_Orange2] = floatColor(156, 62, 24, 255);//橙
		s_Colors[(int)ColorType.eColorContent_GateTree_White] = floatColor(253, 238, 219, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_LightPurple] = floatColor(105, 87, 86, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_LightWhite] = floatColor(225, 215, 202, 255);
		s_Colors[(int)ColorType.eColorContent_GateTree_Red] = floatColor(74, 39, 12, 255);
		
		//邮件
		s_Colors[(int)ColorType.eColorContent_Mail_LastGrey] = floatColor(89, 65, 51, 255);
		s_Colors[(int)ColorType.eColorContent_Mail_BlueGrey] = floatColor(72, 61, 55, 255);
		s_Colors[(int)ColorType.eColorContent_boss_rank_1] = floatColor(255, 139, 62, 255);//更强的敌人排名
		s_Colors[(int)ColorType.eColorContent_boss_rank_2] = floatColor(254, 215, 110, 255);
		s_Colors[(int)ColorType.eColorContent_boss_rank_3] = floatColor(82, 95, 172, 255);
		s_Colors[(int)ColorType.eColorContent_BossKill_Content] = floatColor(126, 74, 166, 255);//更强的
		s_Colors[(int)ColorType.eColorContent_Push_Honor] = floatColor(186, 52, 43, 255);
		s_Colors[(int)ColorType.eColorContent_Context] = floatColor(73, 73, 73, 255);
		s_Colors[(int)ColorType.eColorContent_Tittle] = floatColor(145, 83, 28, 255);
		s_Colors[(int)ColorType.eColorContent_ll]= floatColor(21, 84, 148, 255);
		
		s_Colors[(int)ColorType.eColorContent_rl]= floatColor(49, 19, 1, 255);
		s_Colors[(int)ColorType.eColorContent_rm]= floatColor(39, 5, 48, 255);
		s_Colors[(int)ColorType.eColorContent_ro]= floatColor(73, 47, 25, 255);
		s_Colors[(int)ColorType.eColorContent_rp]= floatColor(100, 21, 5, 255);	
		s_Colors[(int)ColorType.eColorContent_sb]= floatColor(164, 135, 109, 255);	
		
		//利用颜色转化
		for(int i = 0 ;i != s_StrColors.Length;i++)
		{
			if(i < s_Colors.Length)
			{	
				// RoundToInt undoes the float division in floatColor: a product such as
				// 208/255*255 can land just below 208, and a plain cast would truncate it to 207.
				s_StrColors[i] = string.Format("[{0}{1}{2}]", Convert.ToString(Mathf.RoundToInt(s_Colors[i].r * 255f), 16).PadLeft(2, '0'),
				                               Convert.ToString(Mathf.RoundToInt(s_Colors[i].g * 255f), 16).PadLeft(2, '0'),
				                               Convert.ToString(Mathf.RoundToInt(s_Colors[i].b * 255f), 16).PadLeft(2, '0'));
				
			}
		}
	}
}
