/*
 * Draws an energy meter for the debug player picked by ScoreCount.debugPlayerNum, choosing one of
 * twenty-one images in five-point steps. Start caches the SpriteRenderer and gives a blank
 * renderer energy075. Each frame, Update calls ChangeEnergyMeterSprite, which reads the selected
 * player's energy field from ScoreCount and maps it to a band image. Player numbers 1 to 4 each
 * read their own field through an identical band table; any other number leaves the sprite as it
 * was.
 */
using UnityEngine;

public class debugCPanelEnergy : MonoBehaviour {

	/// <summary>
	/// Meter images from full down to empty; each one is named by the lower bound of the five-point
	/// band it shows, with energy100 reserved for a value of exactly 100.
	/// </summary>
	public Sprite energy100;
	public Sprite energy095;
	public Sprite energy090;
	public Sprite energy085;
	public Sprite energy080;
	public Sprite energy075;
	public Sprite energy070;
	public Sprite energy065;
	public Sprite energy060;
	public Sprite energy055;
	public Sprite energy050;
	public Sprite energy045;
	public Sprite energy040;
	public Sprite energy035;
	public Sprite energy030;
	public Sprite energy025;
	public Sprite energy020;
	public Sprite energy015;
	public Sprite energy010;
	public Sprite energy005;
	public Sprite energy000;

	/// <summary>
	/// Static, so every instance shares it and it holds the renderer of whichever instance ran
	/// Start last; each instance's Update then writes to that one renderer.
	/// </summary>
	private static SpriteRenderer energyMeterChange;

	void Start () {
		energyMeterChange = GetComponent<SpriteRenderer> ();
		if (energyMeterChange.sprite == null) {
			// A sprite set in the editor is kept; only a blank renderer gets energy075. Update
			// replaces it on the first frame when debugPlayerNum is 1 to 4 and that player's
			// energy lies between 0 and 100.
			energyMeterChange.sprite = energy075;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Polling every frame is what keeps the meter in step with ScoreCount, since nothing else
		// notifies this component when energy or the selected player changes.
		ChangeEnergyMeterSprite ();
	}

	/// <summary>
	/// The player blocks are tested one after another, but debugPlayerNum can equal only one of 1
	/// to 4, so at most one block runs. Inside a block the bands are half-open ranges [low, low +
	/// 5) that do not overlap, so at most one assignment runs per frame. Values above 100, below 0
	/// or NaN match no band, and the sprite shown on the previous frame stays.
	/// </summary>
	void ChangeEnergyMeterSprite () {
		if (ScoreCount.debugPlayerNum == 1) {
			// An equality test on a float: 100f shows energy100, while 99.9f fails here and lands
			// in the 95 band below.
			if (ScoreCount.debugPlayerOneEnergy == 100f) {
				energyMeterChange.sprite = energy100;
			}
			// Example: energy 97.3 passes >= 95 and < 100, so energy095 is shown.
			if (ScoreCount.debugPlayerOneEnergy >= 95f && ScoreCount.debugPlayerOneEnergy < 100f) {
				energyMeterChange.sprite = energy095;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 90f && ScoreCount.debugPlayerOneEnergy < 95f) {
				energyMeterChange.sprite = energy090;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 85f && ScoreCount.debugPlayerOneEnergy < 90f) {
				energyMeterChange.sprite = energy085;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 80f && ScoreCount.debugPlayerOneEnergy < 85f) {
				energyMeterChange.sprite = energy080;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 75f && ScoreCount.debugPlayerOneEnergy < 80f) {
				// Exactly 75 lands in this band and shows energy075, the same image Start uses for
				// a blank renderer.
				energyMeterChange.sprite = energy075;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 70f && ScoreCount.debugPlayerOneEnergy < 75f) {
				energyMeterChange.sprite = energy070;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 65f && ScoreCount.debugPlayerOneEnergy < 70f) {
				energyMeterChange.sprite = energy065;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 60f && ScoreCount.debugPlayerOneEnergy < 65f) {
				energyMeterChange.sprite = energy060;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 55f && ScoreCount.debugPlayerOneEnergy < 60f) {
				energyMeterChange.sprite = energy055;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 50f && ScoreCount.debugPlayerOneEnergy < 55f) {
				// Example: 52.5 falls in [50, 55) and shows energy050, while exactly 55 fails the
				// < 55 test and shows energy055 from the band above.
				energyMeterChange.sprite = energy050;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 45f && ScoreCount.debugPlayerOneEnergy < 50f) {
				energyMeterChange.sprite = energy045;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 40f && ScoreCount.debugPlayerOneEnergy < 45f) {
				energyMeterChange.sprite = energy040;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 35f && ScoreCount.debugPlayerOneEnergy < 40f) {
				energyMeterChange.sprite = energy035;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 30f && ScoreCount.debugPlayerOneEnergy < 35f) {
				energyMeterChange.sprite = energy030;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 25f && ScoreCount.debugPlayerOneEnergy < 30f) {
				energyMeterChange.sprite = energy025;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 20f && ScoreCount.debugPlayerOneEnergy < 25f) {
				energyMeterChange.sprite = energy020;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 15f && ScoreCount.debugPlayerOneEnergy < 20f) {
				energyMeterChange.sprite = energy015;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 10f && ScoreCount.debugPlayerOneEnergy < 15f) {
				energyMeterChange.sprite = energy010;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 5f && ScoreCount.debugPlayerOneEnergy < 10f) {
				energyMeterChange.sprite = energy005;
			}
			if (ScoreCount.debugPlayerOneEnergy >= 0f && ScoreCount.debugPlayerOneEnergy < 5f) {
				// The lowest band runs from 0 up to just under 5, so 0 and 4.9 both show
				// energy000; a negative value matches nothing here.
				energyMeterChange.sprite = energy000;
			}
		}

		// Same band table as player one, reading debugPlayerTwoEnergy instead; changing a
		// threshold means editing each of the four blocks the same way.
		if (ScoreCount.debugPlayerNum == 2) {
			if (ScoreCount.debugPlayerTwoEnergy == 100f) {
				// Only exactly 100f shows the full image; 99.5 goes to energy095.
				energyMeterChange.sprite = energy100;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 95f && ScoreCount.debugPlayerTwoEnergy < 100f) {
				energyMeterChange.sprite = energy095;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 90f && ScoreCount.debugPlayerTwoEnergy < 95f) {
				energyMeterChange.sprite = energy090;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 85f && ScoreCount.debugPlayerTwoEnergy < 90f) {
				energyMeterChange.sprite = energy085;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 80f && ScoreCount.debugPlayerTwoEnergy < 85f) {
				energyMeterChange.sprite = energy080;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 75f && ScoreCount.debugPlayerTwoEnergy < 80f) {
				energyMeterChange.sprite = energy075;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 70f && ScoreCount.debugPlayerTwoEnergy < 75f) {
				energyMeterChange.sprite = energy070;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 65f && ScoreCount.debugPlayerTwoEnergy < 70f) {
				energyMeterChange.sprite = energy065;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 60f && ScoreCount.debugPlayerTwoEnergy < 65f) {
				energyMeterChange.sprite = energy060;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 55f && ScoreCount.debugPlayerTwoEnergy < 60f) {
				energyMeterChange.sprite = energy055;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 50f && ScoreCount.debugPlayerTwoEnergy < 55f) {
				// Example: a player two energy of 50 shows energy050, and 49.99 shows energy045.
				energyMeterChange.sprite = energy050;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 45f && ScoreCount.debugPlayerTwoEnergy < 50f) {
				energyMeterChange.sprite = energy045;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 40f && ScoreCount.debugPlayerTwoEnergy < 45f) {
				energyMeterChange.sprite = energy040;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 35f && ScoreCount.debugPlayerTwoEnergy < 40f) {
				energyMeterChange.sprite = energy035;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 30f && ScoreCount.debugPlayerTwoEnergy < 35f) {
				energyMeterChange.sprite = energy030;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 25f && ScoreCount.debugPlayerTwoEnergy < 30f) {
				energyMeterChange.sprite = energy025;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 20f && ScoreCount.debugPlayerTwoEnergy < 25f) {
				energyMeterChange.sprite = energy020;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 15f && ScoreCount.debugPlayerTwoEnergy < 20f) {
				energyMeterChange.sprite = energy015;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 10f && ScoreCount.debugPlayerTwoEnergy < 15f) {
				energyMeterChange.sprite = energy010;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 5f && ScoreCount.debugPlayerTwoEnergy < 10f) {
				energyMeterChange.sprite = energy005;
			}
			if (ScoreCount.debugPlayerTwoEnergy >= 0f && ScoreCount.debugPlayerTwoEnergy < 5f) {
				// Below 0 no branch in this block matches and the previous image stays.
				energyMeterChange.sprite = energy000;
			}
		}
		
		// Same band table again, reading debugPlayerThrEnergy when player three is selected.
		if (ScoreCount.debugPlayerNum == 3) {
			if (ScoreCount.debugPlayerThrEnergy == 100f) {
				// Equality test: only exactly 100f shows energy100 for player three.
				energyMeterChange.sprite = energy100;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 95f && ScoreCount.debugPlayerThrEnergy < 100f) {
				energyMeterChange.sprite = energy095;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 90f && ScoreCount.debugPlayerThrEnergy < 95f) {
				energyMeterChange.sprite = energy090;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 85f && ScoreCount.debugPlayerThrEnergy < 90f) {
				energyMeterChange.sprite = energy085;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 80f && ScoreCount.debugPlayerThrEnergy < 85f) {
				energyMeterChange.sprite = energy080;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 75f && ScoreCount.debugPlayerThrEnergy < 80f) {
				energyMeterChange.sprite = energy075;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 70f && ScoreCount.debugPlayerThrEnergy < 75f) {
				energyMeterChange.sprite = energy070;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 65f && ScoreCount.debugPlayerThrEnergy < 70f) {
				energyMeterChange.sprite = energy065;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 60f && ScoreCount.debugPlayerThrEnergy < 65f) {
				energyMeterChange.sprite = energy060;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 55f && ScoreCount.debugPlayerThrEnergy < 60f) {
				energyMeterChange.sprite = energy055;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 50f && ScoreCount.debugPlayerThrEnergy < 55f) {
				// Example: 54.9 satisfies >= 50 and < 55, so energy050 is shown.
				energyMeterChange.sprite = energy050;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 45f && ScoreCount.debugPlayerThrEnergy < 50f) {
				energyMeterChange.sprite = energy045;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 40f && ScoreCount.debugPlayerThrEnergy < 45f) {
				energyMeterChange.sprite = energy040;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 35f && ScoreCount.debugPlayerThrEnergy < 40f) {
				energyMeterChange.sprite = energy035;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 30f && ScoreCount.debugPlayerThrEnergy < 35f) {
				energyMeterChange.sprite = energy030;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 25f && ScoreCount.debugPlayerThrEnergy < 30f) {
				energyMeterChange.sprite = energy025;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 20f && ScoreCount.debugPlayerThrEnergy < 25f) {
				energyMeterChange.sprite = energy020;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 15f && ScoreCount.debugPlayerThrEnergy < 20f) {
				energyMeterChange.sprite = energy015;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 10f && ScoreCount.debugPlayerThrEnergy < 15f) {
				energyMeterChange.sprite = energy010;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 5f && ScoreCount.debugPlayerThrEnergy < 10f) {
				energyMeterChange.sprite = energy005;
			}
			if (ScoreCount.debugPlayerThrEnergy >= 0f && ScoreCount.debugPlayerThrEnergy < 5f) {
				// Values from 0 to just under 5 show the empty image; negatives leave the sprite
				// unchanged.
				energyMeterChange.sprite = energy000;
			}
		}
		
		// Last block, reading debugPlayerForEnergy when player four is selected; a debugPlayerNum
		// outside 1 to 4 skips all four blocks.
		if (ScoreCount.debugPlayerNum == 4) {
			if (ScoreCount.debugPlayerForEnergy == 100f) {
				// Equality test: only exactly 100f shows energy100 for player four.
				energyMeterChange.sprite = energy100;
			}
			if (ScoreCount.debugPlayerForEnergy >= 95f && ScoreCount.debugPlayerForEnergy < 100f) {
				energyMeterChange.sprite = energy095;
			}
			if (ScoreCount.debugPlayerForEnergy >= 90f && ScoreCount.debugPlayerForEnergy < 95f) {
				energyMeterChange.sprite = energy090;
			}
			if (ScoreCount.debugPlayerForEnergy >= 85f && ScoreCount.debugPlayerForEnergy < 90f) {
				energyMeterChange.sprite = energy085;
			}
			if (ScoreCount.debugPlayerForEnergy >= 80f && ScoreCount.debugPlayerForEnergy < 85f) {
				energyMeterChange.sprite = energy080;
			}
			if (ScoreCount.debugPlayerForEnergy >= 75f && ScoreCount.debugPlayerForEnergy < 80f) {
				// Example: 78 passes >= 75 and < 80, so energy075 is shown.
				energyMeterChange.sprite = energy075;
			}
			if (ScoreCount.debugPlayerForEnergy >= 70f && ScoreCount.debugPlayerForEnergy < 75f) {
				energyMeterChange.sprite = energy070;
			}
			if (ScoreCount.debugPlayerForEnergy >= 65f && ScoreCount.debugPlayerForEnergy < 70f) {
				energyMeterChange.sprite = energy065;
			}
			if (ScoreCount.debugPlayerForEnergy >= 60f && ScoreCount.debugPlayerForEnergy < 65f) {
				energyMeterChange.sprite = energy060;
			}
			if (ScoreCount.debugPlayerForEnergy >= 55f && ScoreCount.debugPlayerForEnergy < 60f) {
				energyMeterChange.sprite = energy055;
			}
			if (ScoreCount.debugPlayerForEnergy >= 50f && ScoreCount.debugPlayerForEnergy < 55f) {
				energyMeterChange.sprite = energy050;
			}
			if (ScoreCount.debugPlayerForEnergy >= 45f && ScoreCount.debugPlayerForEnergy < 50f) {
				energyMeterChange.sprite = energy045;
			}
			if (ScoreCount.debugPlayerForEnergy >= 40f && ScoreCount.debugPlayerForEnergy < 45f) {
				energyMeterChange.sprite = energy040;
			}
			if (ScoreCount.debugPlayerForEnergy >= 35f && ScoreCount.debugPlayerForEnergy < 40f) {
				energyMeterChange.sprite = energy035;
			}
			if (ScoreCount.debugPlayerForEnergy >= 30f && ScoreCount.debugPlayerForEnergy < 35f) {
				energyMeterChange.sprite = energy030;
			}
			if (ScoreCount.debugPlayerForEnergy >= 25f && ScoreCount.debugPlayerForEnergy < 30f) {
				energyMeterChange.sprite = energy025;
			}
			if (ScoreCount.debugPlayerForEnergy >= 20f && ScoreCount.debugPlayerForEnergy < 25f) {
				energyMeterChange.sprite = energy020;
			}
			if (ScoreCount.debugPlayerForEnergy >= 15f && ScoreCount.debugPlayerForEnergy < 20f) {
				energyMeterChange.sprite = energy015;
			}
			if (ScoreCount.debugPlayerForEnergy >= 10f && ScoreCount.debugPlayerForEnergy < 15f) {
				energyMeterChange.sprite = energy010;
			}
			if (ScoreCount.debugPlayerForEnergy >= 5f && ScoreCount.debugPlayerForEnergy < 10f) {
				energyMeterChange.sprite = energy005;
			}
			if (ScoreCount.debugPlayerForEnergy >= 0f && ScoreCount.debugPlayerForEnergy < 5f) {
				// Bottom band for player four, [0, 5); values under 0 match nothing and keep the
				// current sprite.
				energyMeterChange.sprite = energy000;
			}
		}
	}
}
