/*
 * Only holds inspector-set NGUI widget references (level label, HP bar, buff grid and others) and
 * has no logic of its own.
 */
using UnityEngine;
using VeldaVel;

public class UITopItem : MonoBehaviour {
	public UILabel lv;
	public UISprite bg;
	public UITexture head;
	public Transform star;
	public UIProgressBar hp;
	public UISprite hpfg;
	public UISprite hpbg;
	public UIGrid buff;
	public Transform buffbase;
	public UILabel monstername;
	public UISprite monsterhead;
}
