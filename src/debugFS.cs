/*
 * Shows the debug preview sprite for the FS selector. Every frame it reads
 * debugSpawns.debugSelectorFS and assigns the matching one of 45 sprites to the cached
 * SpriteRenderer. The sprites form three blocks of 15 (Small, Mega and Cylo), each with the same
 * colours in the same order. Start fills in fsDarkSmall, which is also the sprite for value 1,
 * only when the renderer has no sprite yet.
 */
using UnityEngine;

public class debugFS : MonoBehaviour {

	//FS Small
	public Sprite fsDarkSmall;
	public Sprite fsBlueSmall;
	public Sprite fsRedYellowSmall;
	public Sprite fsBrownSmall;
	public Sprite fsWhiteSmall;
	public Sprite fsYellowSmall;
	public Sprite fsIcicleSmall;
	public Sprite fsXenonSmall;
	public Sprite fsHydroSmall;
	public Sprite fsMicroSmall;
	public Sprite fsHyperSmall;
	public Sprite fsKamikSmall;
	public Sprite fsFusionSmall;
	public Sprite fsYellowRedSmall;
	public Sprite fsSilverSmall;

	//FS Mega
	public Sprite fsDarkMega;
	public Sprite fsBlueMega;
	public Sprite fsRedYellowMega;
	public Sprite fsBrownMega;
	public Sprite fsWhiteMega;
	public Sprite fsYellowMega;
	public Sprite fsIcicleMega;
	public Sprite fsXenonMega;
	public Sprite fsHydroMega;
	public Sprite fsMicroMega;
	public Sprite fsHyperMega;
	public Sprite fsKamikMega;
	public Sprite fsFusionMega;
	public Sprite fsYellowRedMega;
	public Sprite fsSilverMega;
	
	// FS Cylo
	public Sprite fsDarkCylo;
	public Sprite fsBlueCylo;
	public Sprite fsRedYellowCylo;
	public Sprite fsBrownCylo;
	public Sprite fsWhiteCylo;
	public Sprite fsYellowCylo;
	public Sprite fsIcicleCylo;
	public Sprite fsXenonCylo;
	public Sprite fsHydroCylo;
	public Sprite fsMicroCylo;
	public Sprite fsHyperCylo;
	public Sprite fsKamikCylo;
	public Sprite fsFusionCylo;
	public Sprite fsYellowRedCylo;
	public Sprite fsSilverCylo;

	/// <summary>
	/// Because this field is static, all instances share one renderer reference, and the last Start
	/// to run decides which renderer that is.
	/// </summary>
	static SpriteRenderer fsSelector;

	// Use this for initialization
	void Start () {
		// This keeps any sprite set in the editor and falls back to fsDarkSmall only when the
		// renderer has none.
		fsSelector = GetComponent<SpriteRenderer>();
		if (fsSelector.sprite == null)
		{
			fsSelector.sprite = fsDarkSmall;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// With no change detection, the sprite is reassigned every frame from the current
		// debugSpawns value.
		ChangeDebugfsSprite();
	}

	/// <summary>
	/// Value n maps to block (n-1)/15 and colour (n-1)%15. For 33, 32/15 = 2 gives Cylo and 32%15 =
	/// 2 gives the third colour, so the sprite is fsRedYellowCylo. Any value outside 1..45 matches
	/// no branch and keeps the current sprite.
	/// </summary>
	void ChangeDebugfsSprite ()
	{
		// Values 1 to 15 are the Small sprites, in the colour order used by every block.
		if (debugSpawns.debugSelectorFS == 1) { fsSelector.sprite = fsDarkSmall; }
		if (debugSpawns.debugSelectorFS == 2) { fsSelector.sprite = fsBlueSmall; }
		if (debugSpawns.debugSelectorFS == 3) { fsSelector.sprite = fsRedYellowSmall; }
		if (debugSpawns.debugSelectorFS == 4) { fsSelector.sprite = fsBrownSmall; }
		if (debugSpawns.debugSelectorFS == 5) { fsSelector.sprite = fsWhiteSmall; }
		if (debugSpawns.debugSelectorFS == 6) { fsSelector.sprite = fsYellowSmall; }
		if (debugSpawns.debugSelectorFS == 7) { fsSelector.sprite = fsIcicleSmall; }
		if (debugSpawns.debugSelectorFS == 8) { fsSelector.sprite = fsXenonSmall; }
		if (debugSpawns.debugSelectorFS == 9) { fsSelector.sprite = fsHydroSmall; }
		if (debugSpawns.debugSelectorFS == 10) { fsSelector.sprite = fsMicroSmall; }
		if (debugSpawns.debugSelectorFS == 11) { fsSelector.sprite = fsHyperSmall; }
		if (debugSpawns.debugSelectorFS == 12) { fsSelector.sprite = fsKamikSmall; }
		if (debugSpawns.debugSelectorFS == 13) { fsSelector.sprite = fsFusionSmall; }
		if (debugSpawns.debugSelectorFS == 14) { fsSelector.sprite = fsYellowRedSmall; }
		if (debugSpawns.debugSelectorFS == 15) { fsSelector.sprite = fsSilverSmall; }

		// Values 16 to 30 are the Mega sprites; for example, 30 is fsSilverMega, the last colour.
		if (debugSpawns.debugSelectorFS == 16) { fsSelector.sprite = fsDarkMega; }
		if (debugSpawns.debugSelectorFS == 17) { fsSelector.sprite = fsBlueMega; }
		if (debugSpawns.debugSelectorFS == 18) { fsSelector.sprite = fsRedYellowMega; }
		if (debugSpawns.debugSelectorFS == 19) { fsSelector.sprite = fsBrownMega; }
		if (debugSpawns.debugSelectorFS == 20) { fsSelector.sprite = fsWhiteMega; }
		if (debugSpawns.debugSelectorFS == 21) { fsSelector.sprite = fsYellowMega; }
		if (debugSpawns.debugSelectorFS == 22) { fsSelector.sprite = fsIcicleMega; }
		if (debugSpawns.debugSelectorFS == 23) { fsSelector.sprite = fsXenonMega; }
		if (debugSpawns.debugSelectorFS == 24) { fsSelector.sprite = fsHydroMega; }
		if (debugSpawns.debugSelectorFS == 25) { fsSelector.sprite = fsMicroMega; }
		if (debugSpawns.debugSelectorFS == 26) { fsSelector.sprite = fsHyperMega; }
		if (debugSpawns.debugSelectorFS == 27) { fsSelector.sprite = fsKamikMega; }
		if (debugSpawns.debugSelectorFS == 28) { fsSelector.sprite = fsFusionMega; }
		if (debugSpawns.debugSelectorFS == 29) { fsSelector.sprite = fsYellowRedMega; }
		if (debugSpawns.debugSelectorFS == 30) { fsSelector.sprite = fsSilverMega; }

		// Values 31 to 45 are the Cylo sprites, and 45 is the highest value handled.
		if (debugSpawns.debugSelectorFS == 31) { fsSelector.sprite = fsDarkCylo; }
		if (debugSpawns.debugSelectorFS == 32) { fsSelector.sprite = fsBlueCylo; }
		if (debugSpawns.debugSelectorFS == 33) { fsSelector.sprite = fsRedYellowCylo; }
		if (debugSpawns.debugSelectorFS == 34) { fsSelector.sprite = fsBrownCylo; }
		if (debugSpawns.debugSelectorFS == 35) { fsSelector.sprite = fsWhiteCylo; }
		if (debugSpawns.debugSelectorFS == 36) { fsSelector.sprite = fsYellowCylo; }
		if (debugSpawns.debugSelectorFS == 37) { fsSelector.sprite = fsIcicleCylo; }
		if (debugSpawns.debugSelectorFS == 38) { fsSelector.sprite = fsXenonCylo; }
		if (debugSpawns.debugSelectorFS == 39) { fsSelector.sprite = fsHydroCylo; }
		if (debugSpawns.debugSelectorFS == 40) { fsSelector.sprite = fsMicroCylo; }
		if (debugSpawns.debugSelectorFS == 41) { fsSelector.sprite = fsHyperCylo; }
		if (debugSpawns.debugSelectorFS == 42) { fsSelector.sprite = fsKamikCylo; }
		if (debugSpawns.debugSelectorFS == 43) { fsSelector.sprite = fsFusionCylo; }
		if (debugSpawns.debugSelectorFS == 44) { fsSelector.sprite = fsYellowRedCylo; }
		if (debugSpawns.debugSelectorFS == 45) { fsSelector.sprite = fsSilverCylo; }
	}
}
