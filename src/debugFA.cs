/*
 * Shows the debug preview sprite for the FA selector. Every frame it reads
 * debugSpawns.debugSelectorFA and assigns the matching one of 45 sprites to the cached
 * SpriteRenderer. The sprites form three blocks of 15 (Small, Mega and Cylo), each with the same
 * colours in the same order. Start fills in faDarkSmall, which is also the sprite for value 1,
 * only when the renderer has no sprite yet.
 */
using UnityEngine;

public class debugFA : MonoBehaviour {

	//FA Small
	public Sprite faDarkSmall;
	public Sprite faBlueSmall;
	public Sprite faRedYellowSmall;
	public Sprite faBrownSmall;
	public Sprite faWhiteSmall;
	public Sprite faYellowSmall;
	public Sprite faIcicleSmall;
	public Sprite faXenonSmall;
	public Sprite faHydroSmall;
	public Sprite faMicroSmall;
	public Sprite faHyperSmall;
	public Sprite faKamikSmall;
	public Sprite faFusionSmall;
	public Sprite faYellowRedSmall;
	public Sprite faSilverSmall;

	//FA Mega
	public Sprite faDarkMega;
	public Sprite faBlueMega;
	public Sprite faRedYellowMega;
	public Sprite faBrownMega;
	public Sprite faWhiteMega;
	public Sprite faYellowMega;
	public Sprite faIcicleMega;
	public Sprite faXenonMega;
	public Sprite faHydroMega;
	public Sprite faMicroMega;
	public Sprite faHyperMega;
	public Sprite faKamikMega;
	public Sprite faFusionMega;
	public Sprite faYellowRedMega;
	public Sprite faSilverMega;

	// FA Cylo
	public Sprite faDarkCylo;
	public Sprite faBlueCylo;
	public Sprite faRedYellowCylo;
	public Sprite faBrownCylo;
	public Sprite faWhiteCylo;
	public Sprite faYellowCylo;
	public Sprite faIcicleCylo;
	public Sprite faXenonCylo;
	public Sprite faHydroCylo;
	public Sprite faMicroCylo;
	public Sprite faHyperCylo;
	public Sprite faKamikCylo;
	public Sprite faFusionCylo;
	public Sprite faYellowRedCylo;
	public Sprite faSilverCylo;

	/// <summary>
	/// Because this field is static, it is shared by every instance, and the renderer cached by the
	/// latest Start is the one that gets written.
	/// </summary>
	static SpriteRenderer faSelector;

	// Use this for initialization
	void Start () {
		// A sprite already set in the editor is kept; faDarkSmall is used only when the renderer
		// starts empty.
		faSelector = GetComponent<SpriteRenderer>();
		if (faSelector.sprite == null)
		{
			faSelector.sprite = faDarkSmall;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// This polls every frame and has no change check, so the sprite follows debugSpawns as
		// soon as its value changes.
		ChangeDebugfaSprite();
	}

	/// <summary>
	/// Value n maps to block (n-1)/15 and colour (n-1)%15. For 17, 16/15 = 1 gives Mega and 16%15 =
	/// 1 gives the second colour, so the sprite is faBlueMega. Values outside 1..45, including 0,
	/// match no branch and leave the sprite as it was.
	/// </summary>
	void ChangeDebugfaSprite ()
	{
		// Values 1 to 15 are the Small sprites, from Dark to Silver.
		if (debugSpawns.debugSelectorFA == 1) { faSelector.sprite = faDarkSmall; }
		if (debugSpawns.debugSelectorFA == 2) { faSelector.sprite = faBlueSmall; }
		if (debugSpawns.debugSelectorFA == 3) { faSelector.sprite = faRedYellowSmall; }
		if (debugSpawns.debugSelectorFA == 4) { faSelector.sprite = faBrownSmall; }
		if (debugSpawns.debugSelectorFA == 5) { faSelector.sprite = faWhiteSmall; }
		if (debugSpawns.debugSelectorFA == 6) { faSelector.sprite = faYellowSmall; }
		if (debugSpawns.debugSelectorFA == 7) { faSelector.sprite = faIcicleSmall; }
		if (debugSpawns.debugSelectorFA == 8) { faSelector.sprite = faXenonSmall; }
		if (debugSpawns.debugSelectorFA == 9) { faSelector.sprite = faHydroSmall; }
		if (debugSpawns.debugSelectorFA == 10) { faSelector.sprite = faMicroSmall; }
		if (debugSpawns.debugSelectorFA == 11) { faSelector.sprite = faHyperSmall; }
		if (debugSpawns.debugSelectorFA == 12) { faSelector.sprite = faKamikSmall; }
		if (debugSpawns.debugSelectorFA == 13) { faSelector.sprite = faFusionSmall; }
		if (debugSpawns.debugSelectorFA == 14) { faSelector.sprite = faYellowRedSmall; }
		if (debugSpawns.debugSelectorFA == 15) { faSelector.sprite = faSilverSmall; }

		// Values 16 to 30 are the Mega sprites; for example, 16 starts the colour order again at
		// Dark.
		if (debugSpawns.debugSelectorFA == 16) { faSelector.sprite = faDarkMega; }
		if (debugSpawns.debugSelectorFA == 17) { faSelector.sprite = faBlueMega; }
		if (debugSpawns.debugSelectorFA == 18) { faSelector.sprite = faRedYellowMega; }
		if (debugSpawns.debugSelectorFA == 19) { faSelector.sprite = faBrownMega; }
		if (debugSpawns.debugSelectorFA == 20) { faSelector.sprite = faWhiteMega; }
		if (debugSpawns.debugSelectorFA == 21) { faSelector.sprite = faYellowMega; }
		if (debugSpawns.debugSelectorFA == 22) { faSelector.sprite = faIcicleMega; }
		if (debugSpawns.debugSelectorFA == 23) { faSelector.sprite = faXenonMega; }
		if (debugSpawns.debugSelectorFA == 24) { faSelector.sprite = faHydroMega; }
		if (debugSpawns.debugSelectorFA == 25) { faSelector.sprite = faMicroMega; }
		if (debugSpawns.debugSelectorFA == 26) { faSelector.sprite = faHyperMega; }
		if (debugSpawns.debugSelectorFA == 27) { faSelector.sprite = faKamikMega; }
		if (debugSpawns.debugSelectorFA == 28) { faSelector.sprite = faFusionMega; }
		if (debugSpawns.debugSelectorFA == 29) { faSelector.sprite = faYellowRedMega; }
		if (debugSpawns.debugSelectorFA == 30) { faSelector.sprite = faSilverMega; }

		// Values 31 to 45 are the Cylo sprites; for example, 45 is Silver, the highest value
		// handled.
		if (debugSpawns.debugSelectorFA == 31) { faSelector.sprite = faDarkCylo; }
		if (debugSpawns.debugSelectorFA == 32) { faSelector.sprite = faBlueCylo; }
		if (debugSpawns.debugSelectorFA == 33) { faSelector.sprite = faRedYellowCylo; }
		if (debugSpawns.debugSelectorFA == 34) { faSelector.sprite = faBrownCylo; }
		if (debugSpawns.debugSelectorFA == 35) { faSelector.sprite = faWhiteCylo; }
		if (debugSpawns.debugSelectorFA == 36) { faSelector.sprite = faYellowCylo; }
		if (debugSpawns.debugSelectorFA == 37) { faSelector.sprite = faIcicleCylo; }
		if (debugSpawns.debugSelectorFA == 38) { faSelector.sprite = faXenonCylo; }
		if (debugSpawns.debugSelectorFA == 39) { faSelector.sprite = faHydroCylo; }
		if (debugSpawns.debugSelectorFA == 40) { faSelector.sprite = faMicroCylo; }
		if (debugSpawns.debugSelectorFA == 41) { faSelector.sprite = faHyperCylo; }
		if (debugSpawns.debugSelectorFA == 42) { faSelector.sprite = faKamikCylo; }
		if (debugSpawns.debugSelectorFA == 43) { faSelector.sprite = faFusionCylo; }
		if (debugSpawns.debugSelectorFA == 44) { faSelector.sprite = faYellowRedCylo; }
		if (debugSpawns.debugSelectorFA == 45) { faSelector.sprite = faSilverCylo; }

	}
}
