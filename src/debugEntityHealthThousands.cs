/*
 * Shows the thousands digit of a debug-selected entity's health as a sprite, using the same
 * selection and place-value split as the tens display. Start computes the place values from the
 * static ScoreCount selection and caches the SpriteRenderer. Update recomputes them each frame and
 * calls ChangeEntityHealthThousSprite, which picks one of ten Inspector-assigned sprites by the
 * thousands place. Unlike the tens display, Update skips all work while debugEntityClass is
 * negative.
 */
using UnityEngine;

public class debugEntityHealthThousands : MonoBehaviour {
	/// <summary>
	/// Sprites for thousands digits 0 to 9, matched in ChangeEntityHealthThousSprite against 0,
	/// 1000, ..., 9000.
	/// </summary>
	public Sprite entityHealthThousZer;
	public Sprite entityHealthThousOne;
	public Sprite entityHealthThousTwo;
	public Sprite entityHealthThousThr;
	public Sprite entityHealthThousFor;
	public Sprite entityHealthThousFiv;
	public Sprite entityHealthThousSix;
	public Sprite entityHealthThousSev;
	public Sprite entityHealthThousEig;
	public Sprite entityHealthThousNin;
	
	/// <summary>
	/// Set in Start, which Unity runs before the first Update that uses it.
	/// </summary>
	SpriteRenderer entityHealthThousSelector;
	
	/// <summary>
	/// Each holds its place value as a multiple: for health 4372 the four fields are 2, 70, 300 and
	/// 4000.
	/// </summary>
	int entityHealthOnes;
	int entityHealthTens;
	int entityHealthHunds;
	int entityHealthThous;
	
	/// <summary>
	/// Zero-based table indices taken in Update from the one-based debug selection.
	/// </summary>
	int entityType;
	int entityClass;
	int entitySpeed;
	
	/// <summary>
	/// Computes the place values once and caches the renderer; the digit sprite is not chosen from
	/// them here.
	/// </summary>
	void Start () {
		if(ScoreCount.debugEntityClass != 0){
			// Indexing the table needs debugEntityType and debugEntityClass of at least 1, and
			// debugEntitySpeed inside the third dimension.
			entityHealthOnes = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 10;
			entityHealthTens = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 100 - entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 1000 - entityHealthOnes - entityHealthTens;
			// Thousands is health % 10000 minus the three lower places; for 4372 that is 4372 - 2
			// - 70 - 300 = 4000. Places above thousands are dropped, so 12345 gives 2000.
			entityHealthThous = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
		}
		// Class 0 reads one of seven standalone health fields chosen by type 1 to 7. A type
		// outside that range assigns nothing, and the old values stay.
		if(ScoreCount.debugEntityClass == 0){
			if(ScoreCount.debugEntityType == 1){
				entityHealthOnes = ScoreCount.adsGreenHealth % 10;
				entityHealthTens = ScoreCount.adsGreenHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsGreenHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.adsGreenHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 2){
				entityHealthOnes = ScoreCount.adfRedHealth % 10;
				entityHealthTens = ScoreCount.adfRedHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfRedHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.adfRedHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 3){
				entityHealthOnes = ScoreCount.aisOrangeHealth % 10;
				entityHealthTens = ScoreCount.aisOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aisOrangeHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.aisOrangeHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 4){
				entityHealthOnes = ScoreCount.aifOrangeHealth % 10;
				entityHealthTens = ScoreCount.aifOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aifOrangeHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.aifOrangeHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 5){
				entityHealthOnes = ScoreCount.adsIceHealth % 10;
				entityHealthTens = ScoreCount.adsIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsIceHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.adsIceHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 6){
				entityHealthOnes = ScoreCount.adfIceHealth % 10;
				entityHealthTens = ScoreCount.adfIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfIceHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.adfIceHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
			if(ScoreCount.debugEntityType == 7){
				entityHealthOnes = ScoreCount.adsXenonHealth % 10;
				entityHealthTens = ScoreCount.adsXenonHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsXenonHealth % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.adsXenonHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}
		}
		entityHealthThousSelector = GetComponent<SpriteRenderer>();
		// Only an empty renderer is filled with the zero sprite; a sprite set beforehand is kept
		// until Update replaces it.
		if(entityHealthThousSelector.sprite == null){
			entityHealthThousSelector.sprite = entityHealthThousZer;
		}
	}
	
	/// <summary>
	/// Runs every frame, so the displayed digit follows the current ScoreCount debug selection and
	/// health values.
	/// </summary>
	void Update () {
		
		entityType = ScoreCount.debugEntityType-1;
		// Becomes -1 when debugEntityClass is 0. That case uses the standalone fields and never
		// reads entityClass.
		entityClass = ScoreCount.debugEntityClass-1;
		entitySpeed = ScoreCount.debugEntitySpeed;
		
		// A negative debugEntityClass skips both the recomputation and the sprite update, leaving
		// the last sprite shown. Only a class of 0 or above reaches the table or the standalone
		// fields.
		if(ScoreCount.debugEntityClass > -1){
			if(ScoreCount.debugEntityClass != 0){
				// Same place-value derivation as in Start, repeated each frame so that table
				// values changed at run time show up.
				entityHealthOnes = ScoreCount.esHealth[entityType, entityClass, entitySpeed] % 10;
				entityHealthTens = ScoreCount.esHealth[entityType, entityClass, entitySpeed] % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.esHealth[entityType, entityClass, entitySpeed] % 1000 - entityHealthOnes - entityHealthTens;
				entityHealthThous = ScoreCount.esHealth[entityType, entityClass, entitySpeed] % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
			}

			if(ScoreCount.debugEntityClass == 0){
				if(ScoreCount.debugEntityType == 1){
					entityHealthOnes = ScoreCount.adsGreenHealth % 10;
					entityHealthTens = ScoreCount.adsGreenHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.adsGreenHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.adsGreenHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 2){
					entityHealthOnes = ScoreCount.adfRedHealth % 10;
					entityHealthTens = ScoreCount.adfRedHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.adfRedHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.adfRedHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 3){
					entityHealthOnes = ScoreCount.aisOrangeHealth % 10;
					entityHealthTens = ScoreCount.aisOrangeHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.aisOrangeHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.aisOrangeHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 4){
					entityHealthOnes = ScoreCount.aifOrangeHealth % 10;
					entityHealthTens = ScoreCount.aifOrangeHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.aifOrangeHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.aifOrangeHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 5){
					entityHealthOnes = ScoreCount.adsIceHealth % 10;
					entityHealthTens = ScoreCount.adsIceHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.adsIceHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.adsIceHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 6){
					entityHealthOnes = ScoreCount.adfIceHealth % 10;
					entityHealthTens = ScoreCount.adfIceHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.adfIceHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.adfIceHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
				if(ScoreCount.debugEntityType == 7){
					entityHealthOnes = ScoreCount.adsXenonHealth % 10;
					entityHealthTens = ScoreCount.adsXenonHealth % 100 - entityHealthOnes;
					entityHealthHunds = ScoreCount.adsXenonHealth % 1000 - entityHealthOnes - entityHealthTens;
					entityHealthThous = ScoreCount.adsXenonHealth % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
				}
			}
			// Runs only inside the guard. It also runs when no branch assigned new values, in
			// which case the previous thousands value is redrawn.
			ChangeEntityHealthThousSprite();
		}
	}
	
	/// <summary>
	/// Exact comparisons against the ten multiples of 1000, and non-negative health always yields
	/// one of them. Negative health gives negative remainders: -2500 gives hundreds -500 and
	/// thousands -2000. Then nothing matches and the current sprite is left alone.
	/// </summary>
	void ChangeEntityHealthThousSprite () {
		if (entityHealthThous == 0) {
			entityHealthThousSelector.sprite = entityHealthThousZer;
		}
		if (entityHealthThous == 1000) {
			entityHealthThousSelector.sprite = entityHealthThousOne;
		}
		if (entityHealthThous == 2000) {
			entityHealthThousSelector.sprite = entityHealthThousTwo;
		}
		if (entityHealthThous == 3000) {
			entityHealthThousSelector.sprite = entityHealthThousThr;
		}
		if (entityHealthThous == 4000) {
			entityHealthThousSelector.sprite = entityHealthThousFor;
		}
		if (entityHealthThous == 5000) {
			entityHealthThousSelector.sprite = entityHealthThousFiv;
		}
		if (entityHealthThous == 6000) {
			entityHealthThousSelector.sprite = entityHealthThousSix;
		}
		if (entityHealthThous == 7000) {
			entityHealthThousSelector.sprite = entityHealthThousSev;
		}
		if (entityHealthThous == 8000) {
			entityHealthThousSelector.sprite = entityHealthThousEig;
		}
		if (entityHealthThous == 9000) {
			entityHealthThousSelector.sprite = entityHealthThousNin;
		}
	}
}
