/*
 * Highlights the chosen size tab and class tab on the Entity Statistics screen. Start collects the
 * SpriteRenderers of the first eighteen transforms below this object and sets all of them to the
 * white sprite. Each frame, Update reads slots 0 and 1 of mainMenuScript.colonyStatisticsShip.
 * Slot 0 picks one of three size pages and slot 1 one of fifteen class pages; the picked page gets
 * the yellow sprite and the rest of its group get white. The two groups are handled independently,
 * so one size page and one class page are yellow at once, and essShardsHundredThousands reads the
 * same slots as table indices.
 */
using UnityEngine;

public class recordsEntityStatisticsPages : MonoBehaviour 
{
	/// <summary>
	/// Sprite for a page that is not selected.
	/// </summary>
	public Sprite essPagesWhite;
	/// <summary>
	/// Sprite for the selected page in each group.
	/// </summary>
	public Sprite essPagesYellow;
	/// <summary>
	/// Static, so every instance of this component shares these references, and a later Start
	/// overwrites them. Small, mega and cylo form the size group, driven by slot 0 values 0 to 2
	/// and taken from transform indices 1 to 3.
	/// </summary>
	private static SpriteRenderer essPageSmall;
	private static SpriteRenderer essPageMega;
	private static SpriteRenderer essPageCylo;
	/// <summary>
	/// Dark through silver form the class group, in the same order as slot 1 values 0 to 14, taken
	/// from transform indices 5 to 18. A class value v uses index v + 4.
	/// </summary>
	private static SpriteRenderer essPageDark;
	private static SpriteRenderer essPageBlue;
	private static SpriteRenderer essPageRedYel;
	private static SpriteRenderer essPageBrown;
	private static SpriteRenderer essPageWhite;
	private static SpriteRenderer essPageYellow;
	private static SpriteRenderer essPageIcicle;
	private static SpriteRenderer essPageXenon;
	private static SpriteRenderer essPageHydro;
	private static SpriteRenderer essPageMicro;
	private static SpriteRenderer essPageHyper;
	private static SpriteRenderer essPageKamik;
	private static SpriteRenderer essPageYelRed;
	private static SpriteRenderer essPageFusion;
	private static SpriteRenderer essPageSilver;
	
	/// <summary>
	/// Index 0 is this object's own transform, because GetComponentsInChildren includes the
	/// GameObject it is called on.
	/// </summary>
	Transform[] essPagesGroup;
	
	void Start()
	{	
		// The array follows hierarchy order, so the order of the children in the scene decides
		// which renderer each field gets; reordering the children swaps which page lights for
		// which value.
		essPagesGroup = GetComponentsInChildren<Transform>();
		// Starts at index 1 to skip this object itself. The array needs at least 19 entries, and
		// every transform from 1 to 18 needs a SpriteRenderer, because each result is dereferenced
		// when its sprite is set below.
		essPageSmall = essPagesGroup[1].GetComponent<SpriteRenderer>();
		essPageMega = essPagesGroup[2].GetComponent<SpriteRenderer>();
		essPageCylo = essPagesGroup[3].GetComponent<SpriteRenderer>();
		essPageDark = essPagesGroup[4].GetComponent<SpriteRenderer>();
		essPageBlue = essPagesGroup[5].GetComponent<SpriteRenderer>();
		essPageRedYel = essPagesGroup[6].GetComponent<SpriteRenderer>();
		essPageBrown = essPagesGroup[7].GetComponent<SpriteRenderer>();
		// This is the renderer for the white class page, not essPagesWhite, the unselected sprite.
		essPageWhite = essPagesGroup[8].GetComponent<SpriteRenderer>();
		essPageYellow = essPagesGroup[9].GetComponent<SpriteRenderer>();
		essPageIcicle = essPagesGroup[10].GetComponent<SpriteRenderer>();
		essPageXenon = essPagesGroup[11].GetComponent<SpriteRenderer>();
		essPageHydro = essPagesGroup[12].GetComponent<SpriteRenderer>();
		essPageMicro = essPagesGroup[13].GetComponent<SpriteRenderer>();
		essPageHyper = essPagesGroup[14].GetComponent<SpriteRenderer>();
		essPageKamik = essPagesGroup[15].GetComponent<SpriteRenderer>();
		essPageYelRed = essPagesGroup[16].GetComponent<SpriteRenderer>();
		essPageFusion = essPagesGroup[17].GetComponent<SpriteRenderer>();
		essPageSilver = essPagesGroup[18].GetComponent<SpriteRenderer>();
		
		// Make all of the pages not selected at first
		essPageSmall.sprite = 							essPagesWhite;
		// The pages stay white until Update sees a matching slot value. A slot holding -1 or any
		// value outside its group's range matches no block, and that group keeps whatever it last
		// showed.
		essPageMega.sprite = 							essPagesWhite;
		essPageCylo.sprite = 							essPagesWhite;
		essPageDark.sprite = 							essPagesWhite;
		essPageBlue.sprite = 							essPagesWhite;
		essPageRedYel.sprite = 							essPagesWhite;
		essPageBrown.sprite = 							essPagesWhite;
		essPageWhite.sprite = 							essPagesWhite;
		essPageYellow.sprite = 							essPagesWhite;
		essPageIcicle.sprite = 							essPagesWhite;
		essPageXenon.sprite = 							essPagesWhite;
		essPageHydro.sprite = 							essPagesWhite;
		essPageMicro.sprite = 							essPagesWhite;
		essPageHyper.sprite = 							essPagesWhite;
		essPageKamik.sprite = 							essPagesWhite;
		essPageYelRed.sprite = 							essPagesWhite;
		essPageFusion.sprite = 							essPagesWhite;
		essPageSilver.sprite = 							essPagesWhite;
	}
	
	// Select page based on options from other objects
	void Update()
	{
		// Size group
		if(mainMenuScript.colonyStatisticsShip[0] == 0) // small ships
		{
			// Slot 0 value 0 lights the page at transform index 1. The other two size pages are
			// reset in the same block, so only one stays yellow when the value changes.
			essPageSmall.sprite = 						essPagesYellow;
			essPageMega.sprite = 						essPagesWhite;
			essPageCylo.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[0] == 1) // mega ships
		{
			// Value 1 lights transform index 2; the class pages are not touched by the size
			// blocks.
			essPageSmall.sprite = 						essPagesWhite;
			essPageMega.sprite = 						essPagesYellow;
			essPageCylo.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[0] == 2) // cyclopean
		{
			// Value 2 lights transform index 3; any other slot 0 value leaves all three size pages
			// unchanged this frame.
			essPageSmall.sprite = 						essPagesWhite;
			essPageMega.sprite = 						essPagesWhite;
			essPageCylo.sprite = 						essPagesYellow;
		}
		
		// Class group
		if(mainMenuScript.colonyStatisticsShip[1] == 0) // darkness
		{
			// Each class block writes all fifteen class pages, one yellow and fourteen white, so a
			// change of slot 1 clears the old highlight in the same frame. Value 0 lights
			// transform index 4.
			essPageDark.sprite = 						essPagesYellow;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		// The blocks compare the same slot against different constants, so at most one class block
		// runs per frame even though they are not chained with else.
		if(mainMenuScript.colonyStatisticsShip[1] == 1) // blue
		{
			essPageDark.sprite = 						essPagesWhite;
			// Value 1 lights transform index 5.
			essPageBlue.sprite = 						essPagesYellow;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 2) // red/yellow
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			// Value 2 lights transform index 6.
			essPageRedYel.sprite = 						essPagesYellow;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 3) // brown
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			// Value 3 lights transform index 7.
			essPageBrown.sprite = 						essPagesYellow;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 4) // white
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			// Value 4 lights transform index 8.
			essPageWhite.sprite = 						essPagesYellow;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 5) // yellow
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			// Value 5 lights transform index 9, using the yellow-class renderer field.
			essPageYellow.sprite = 						essPagesYellow;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 6) // icicle
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			// Value 6 lights transform index 10.
			essPageIcicle.sprite = 						essPagesYellow;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 7) // xenon
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			// Value 7 lights transform index 11.
			essPageXenon.sprite = 						essPagesYellow;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 8) // hydro
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			// Value 8 lights transform index 12.
			essPageHydro.sprite = 						essPagesYellow;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 9) // micro
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			// Value 9 lights transform index 13.
			essPageMicro.sprite = 						essPagesYellow;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 10) // hyper
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			// Value 10 lights transform index 14.
			essPageHyper.sprite = 						essPagesYellow;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 11) // kamikaze
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			// Value 11 lights transform index 15.
			essPageKamik.sprite = 						essPagesYellow;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 12) // yel/red
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			// Value 12 lights transform index 16.
			essPageYelRed.sprite = 						essPagesYellow;
			essPageFusion.sprite = 						essPagesWhite;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 13) // fusion
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			// Value 13 lights transform index 17.
			essPageFusion.sprite = 						essPagesYellow;
			essPageSilver.sprite = 						essPagesWhite;
		}
		
		// Value 14 is the highest class value handled; anything above it leaves the class pages as
		// they were.
		if(mainMenuScript.colonyStatisticsShip[1] == 14) // silver
		{
			essPageDark.sprite = 						essPagesWhite;
			essPageBlue.sprite = 						essPagesWhite;
			essPageRedYel.sprite = 						essPagesWhite;
			essPageBrown.sprite = 						essPagesWhite;
			essPageWhite.sprite = 						essPagesWhite;
			essPageYellow.sprite = 						essPagesWhite;
			essPageIcicle.sprite = 						essPagesWhite;
			essPageXenon.sprite = 						essPagesWhite;
			essPageHydro.sprite = 						essPagesWhite;
			essPageMicro.sprite = 						essPagesWhite;
			essPageHyper.sprite = 						essPagesWhite;
			essPageKamik.sprite = 						essPagesWhite;
			essPageYelRed.sprite = 						essPagesWhite;
			essPageFusion.sprite = 						essPagesWhite;
			// Value 14 lights transform index 18, the last one collected in Start.
			essPageSilver.sprite = 						essPagesYellow;
		}
	}
}
