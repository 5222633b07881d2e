/*
 * Shows the ones digit of a debug-selected entity score as a sprite on this object's
 * SpriteRenderer. Each frame, Update reads the selection from static ScoreCount fields. A nonzero
 * debugEntityClass picks a cell of the three-dimensional esScore array, while class zero picks one
 * of seven separate scores by debugEntityType. The chosen score is split into place values held in
 * fields, and ChangeEntityScoreOnesSprite then maps the ones value to one of ten
 * inspector-assigned sprites. Start does the same split once and caches the renderer, which Update
 * relies on through ChangeEntityScoreOnesSprite.
 */
using UnityEngine;

public class debugEntityScoreOnes : MonoBehaviour {

	/// <summary>
	/// Ten digit sprites assigned in the inspector. ChangeEntityScoreOnesSprite pairs each one with
	/// a ones value from 0 through 9, in the order declared here.
	/// </summary>
	public Sprite entityScoreOnesZer;
	public Sprite entityScoreOnesOne;
	public Sprite entityScoreOnesTwo;
	public Sprite entityScoreOnesThr;
	public Sprite entityScoreOnesFor;
	public Sprite entityScoreOnesFiv;
	public Sprite entityScoreOnesSix;
	public Sprite entityScoreOnesSev;
	public Sprite entityScoreOnesEig;
	public Sprite entityScoreOnesNin;

	/// <summary>
	/// Cached in Start. ChangeEntityScoreOnesSprite writes through it every frame, so it must be
	/// set before the first Update runs.
	/// </summary>
	private SpriteRenderer entityScoreOnesSelector;
	/// <summary>
	/// These hold place values of the chosen score rather than single digits. For 4736 the ones
	/// field holds 6, tens holds 30, hundreds holds 700 and thousands holds 4000. Only the ones
	/// value drives the sprite.
	/// </summary>
	private int entityScoreOnes;
	private int entityScoreTens;
	private int entityScoreHunds;
	private int entityScoreThous;
	private int entityScoreTenThous;
	private int entityScoreHundredThous;
	private int entityScoreMillions;
	private int entityScoreTenMillions;
	/// <summary>
	/// Per-frame copies of the static selection, already converted to the array indices that Update
	/// uses for esScore.
	/// </summary>
	private int entityType;
	private int entityClass;
	private int entitySpeed;
	
	// Use this for initialization
	void Start () {

		// A nonzero class means the score comes from esScore. Type and class are one-based and are
		// shifted down by one, while speed is used as an index unchanged.
		if (ScoreCount.debugEntityClass != 0) {
			// Each place is the remainder for the next power of ten minus the lower places already
			// found. For example, 4736 % 1000 = 736, and subtracting 30 and 6 leaves 700.
			entityScoreOnes = ScoreCount.esScore [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
			entityScoreTens = ScoreCount.esScore [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
		
		}

		// Class zero selects one of seven standalone scores by type 1 through 7. Any other type
		// matches no branch and leaves the fields as they were.
		if (ScoreCount.debugEntityClass == 0) {

			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
				
			if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			
			}
			
			if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			
			}

		}


		// Fetched after the split, because the component is only needed for sprite writes.
		entityScoreOnesSelector = GetComponent<SpriteRenderer> ();
		
		// Gives the renderer the zero sprite if the scene set none, so something shows before the
		// first Update picks a digit.
		if (entityScoreOnesSelector.sprite == null) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesZer;
		}


		
	}
	
	// Update is called once per frame
	void Update () {
		// The selection is reread every frame, so changes to the static debug fields show on the
		// next frame.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;

		if (ScoreCount.debugEntityClass != 0) {
			entityScoreOnes = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 10;
			entityScoreTens = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			// For esScore scores, Update also splits out places up to ten millions. For example,
			// 12345678 gives 8, 70, 600, 5000, 40000, 300000, 2000000 and 10000000.
			entityScoreTenThous = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreHundredThous = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreMillions = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenMillions = ScoreCount.esScore [entityType, entityClass, entitySpeed] % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}



		// This path fills only up to the thousands place. The higher place fields keep whatever an
		// earlier esScore frame left in them.
		if (ScoreCount.debugEntityClass == 0) {
			
			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				
			}
			
			if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
		}

		// Runs after the split, so the sprite reflects this frame's ones value.
		ChangeEntityScoreOnesSprite ();
	}

	/// <summary>
	/// Maps the ones value to its sprite with ten independent checks. A value outside 0 to 9, such
	/// as the negative remainder C# gives for a negative score, matches none and leaves the current
	/// sprite in place.
	/// </summary>
	void ChangeEntityScoreOnesSprite() {
		
		if (entityScoreOnes == 0) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesZer;
		}
		
		if (entityScoreOnes == 1) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesOne;
		}
		
		if (entityScoreOnes == 2) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesTwo;
		}
		
		if (entityScoreOnes == 3) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesThr;
		}
		
		if (entityScoreOnes == 4) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesFor;
		}
		
		if (entityScoreOnes == 5) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesFiv;
		}
		
		if (entityScoreOnes == 6) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesSix;
		}
		
		if (entityScoreOnes == 7) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesSev;
		}
		
		if (entityScoreOnes == 8) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesEig;
		}
		
		if (entityScoreOnes == 9) {
			
			entityScoreOnesSelector.sprite = entityScoreOnesNin;
		}



	}
}
