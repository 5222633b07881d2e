/*
 * Highlights one entry in each of two lists of page sprites on a Unity object, driven by two
 * selection values read from mainMenuScript.colonyStatisticsShip. Start collects eighteen
 * SpriteRenderers by their position in the hierarchy and paints them all with the white sprite.
 * Update then runs every frame: it paints the selected entry of the three-entry first group and of
 * the fifteen-entry second group yellow, and paints the rest of each group white. The renderer
 * references are static, so every instance of this component shares them, and they hold whatever
 * the most recent Start assigned. Unity calls Start before this instance's first Update, so the
 * references are set before Update uses them.
 */
using UnityEngine;

/// <summary>
/// Meant for a parent object whose descendants are the page entries; which entry maps to which
/// field depends only on hierarchy position, not on object names.
/// </summary>
public class recordsEntityStatisticsPageRight : MonoBehaviour
{
	/// <summary>
	/// Sprite set in the Inspector for entries that are not selected; Start also gives it to every
	/// entry as the starting look.
	/// </summary>
	public Sprite essRPagesWhite;
	/// <summary>
	/// Sprite set in the Inspector for the one selected entry in each group.
	/// </summary>
	public Sprite essRPagesYellow;

	/// <summary>
	/// First group: three renderers at hierarchy positions 1 to 3, selected by
	/// colonyStatisticsShip[0] values 0, 1 and 2 in declaration order, so value v maps to position
	/// v + 1.
	/// </summary>
	static SpriteRenderer essRPageSmall;
	static SpriteRenderer essRPageMega;
	static SpriteRenderer essRPageCylo;

	/// <summary>
	/// Second group: fifteen renderers at hierarchy positions 4 to 18, selected by
	/// colonyStatisticsShip[1] values 0 to 14 in declaration order, so value v maps to position v +
	/// 4; for example value 7 lights essRPageXenon at position 11.
	/// </summary>
	static SpriteRenderer essRPageDark;
	static SpriteRenderer essRPageBlue;
	static SpriteRenderer essRPageRedYel;
	static SpriteRenderer essRPageBrown;
	static SpriteRenderer essRPageWhite;
	static SpriteRenderer essRPageYellow;
	static SpriteRenderer essRPageIcicle;
	static SpriteRenderer essRPageXenon;
	static SpriteRenderer essRPageHydro;
	static SpriteRenderer essRPageMicro;
	static SpriteRenderer essRPageHyper;
	static SpriteRenderer essRPageKamik;
	static SpriteRenderer essRPageYelRed;
	static SpriteRenderer essRPageFusion;
	static SpriteRenderer essRPageSilver;
	
	/// <summary>
	/// Every Transform returned by GetComponentsInChildren, which puts this object's own Transform
	/// at index 0 and then the descendants in hierarchy order; that is why the renderer lookups
	/// start at index 1. Inactive descendants are left out by default, which would shift every
	/// later index.
	/// </summary>
	Transform[] essRPagesGroup;
	
	/// <summary>
	/// Runs in three steps whose order matters: fill the Transform array, read the renderers out of
	/// it, then assign the starting sprite to each renderer.
	/// </summary>
	void Start ()
	{
	// The lookups below need at least 19 Transforms, this object plus 18 descendants; with fewer,
	// the first missing index throws IndexOutOfRangeException. Inserting or reordering objects in
	// the hierarchy changes which renderer each field receives.
	essRPagesGroup = GetComponentsInChildren<Transform>();
		
	// Each position read here must carry a SpriteRenderer, because GetComponent returns null
	// otherwise and the sprite assignments below would then throw NullReferenceException.
	essRPageSmall = essRPagesGroup[1].GetComponent<SpriteRenderer>();
	essRPageMega = essRPagesGroup[2].GetComponent<SpriteRenderer>();
	essRPageCylo = essRPagesGroup[3].GetComponent<SpriteRenderer>();
	essRPageDark = essRPagesGroup[4].GetComponent<SpriteRenderer>();
	essRPageBlue = essRPagesGroup[5].GetComponent<SpriteRenderer>();
	essRPageRedYel = essRPagesGroup[6].GetComponent<SpriteRenderer>();
	essRPageBrown = essRPagesGroup[7].GetComponent<SpriteRenderer>();
	essRPageWhite = essRPagesGroup[8].GetComponent<SpriteRenderer>();
	essRPageYellow = essRPagesGroup[9].GetComponent<SpriteRenderer>();
	essRPageIcicle = essRPagesGroup[10].GetComponent<SpriteRenderer>();
	essRPageXenon = essRPagesGroup[11].GetComponent<SpriteRenderer>();
	essRPageHydro = essRPagesGroup[12].GetComponent<SpriteRenderer>();
	essRPageMicro = essRPagesGroup[13].GetComponent<SpriteRenderer>();
	essRPageHyper = essRPagesGroup[14].GetComponent<SpriteRenderer>();
	essRPageKamik = essRPagesGroup[15].GetComponent<SpriteRenderer>();
	essRPageYelRed = essRPagesGroup[16].GetComponent<SpriteRenderer>();
	essRPageFusion = essRPagesGroup[17].GetComponent<SpriteRenderer>();
	essRPageSilver = essRPagesGroup[18].GetComponent<SpriteRenderer>();
	
		// Every entry starts white, so nothing looks highlighted before the first Update; that
		// Update overwrites these sprites for any group whose selection value is in range.
		essRPageSmall.sprite = essRPagesWhite;
		essRPageMega.sprite = essRPagesWhite;
		essRPageCylo.sprite = essRPagesWhite;

		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;


	}
	
	/// <summary>
	/// Reassigns sprites on every frame, even when neither selection has changed. The two groups
	/// are handled independently: the three checks on index 0 touch only the first group, and the
	/// fifteen checks on index 1 touch only the second.
	/// </summary>
	void Update ()
	{
		// These ifs are not chained with else, but each one compares the same value against a
		// different constant, so at most one block per group runs in a frame. A value outside 0 to
		// 2 matches none of them and leaves the first group as it was on the previous frame.
		if(mainMenuScript.colonyStatisticsShip[0] == 0)
		{
		essRPageSmall.sprite = essRPagesYellow;
		essRPageMega.sprite = essRPagesWhite;
		essRPageCylo.sprite = essRPagesWhite;
		}
		
		// Value 1 highlights essRPageMega at position 2 and clears the other two entries.
		if(mainMenuScript.colonyStatisticsShip[0] == 1)
		{
		essRPageSmall.sprite = essRPagesWhite;
		essRPageMega.sprite = essRPagesYellow;
		essRPageCylo.sprite = essRPagesWhite;
		}
		
		// Value 2 highlights essRPageCylo at position 3, the last entry of the first group.
		if(mainMenuScript.colonyStatisticsShip[0] == 2)
		{
		essRPageSmall.sprite = essRPagesWhite;
		essRPageMega.sprite = essRPagesWhite;
		essRPageCylo.sprite = essRPagesYellow;
		}
		
		// Each block of the second group writes all fifteen renderers, so changing the selection
		// removes the old yellow entry in the same frame. A value outside 0 to 14 matches no block
		// and leaves the last highlight in place.
		if(mainMenuScript.colonyStatisticsShip[1] == 0)
		{
		essRPageDark.sprite = essRPagesYellow;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		// Value 1 highlights essRPageBlue at position 5.
		if(mainMenuScript.colonyStatisticsShip[1] == 1)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesYellow;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 2)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesYellow;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 3)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesYellow;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		// Value 4 highlights essRPageWhite at position 8; despite the field's name, this entry
		// gets the yellow selection sprite like any other entry.
		if(mainMenuScript.colonyStatisticsShip[1] == 4)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesYellow;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 5)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesYellow;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
			
		// Value 6 highlights essRPageIcicle at position 10.
		if(mainMenuScript.colonyStatisticsShip[1] == 6)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesYellow;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 7)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesYellow;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 8)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesYellow;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		// Value 9 highlights essRPageMicro at position 13.
		if(mainMenuScript.colonyStatisticsShip[1] == 9)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesYellow;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 10)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesYellow;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 11)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesYellow;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		// Value 12 highlights essRPageYelRed at position 16.
		if(mainMenuScript.colonyStatisticsShip[1] == 12)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesYellow;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[1] == 13)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesYellow;
		essRPageSilver.sprite = essRPagesWhite;
		}
		
		// Value 14 is the highest value handled; it highlights essRPageSilver at position 18, the
		// last index read in Start.
		if(mainMenuScript.colonyStatisticsShip[1] == 14)
		{
		essRPageDark.sprite = essRPagesWhite;
		essRPageBlue.sprite = essRPagesWhite;
		essRPageRedYel.sprite = essRPagesWhite;
		essRPageBrown.sprite = essRPagesWhite;
		essRPageWhite.sprite = essRPagesWhite;
		essRPageYellow.sprite = essRPagesWhite;
		essRPageIcicle.sprite = essRPagesWhite;
		essRPageXenon.sprite = essRPagesWhite;
		essRPageHydro.sprite = essRPagesWhite;
		essRPageMicro.sprite = essRPagesWhite;
		essRPageHyper.sprite = essRPagesWhite;
		essRPageKamik.sprite = essRPagesWhite;
		essRPageYelRed.sprite = essRPagesWhite;
		essRPageFusion.sprite = essRPagesWhite;
		essRPageSilver.sprite = essRPagesYellow;
		}


		
		
	}
}
