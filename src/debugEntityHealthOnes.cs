/*
 * Shows the ones digit of a selected entity's health as a sprite on this object's SpriteRenderer.
 * Both Start and Update choose a health value from the ScoreCount debug selection: a cell of the
 * esHealth table when the class is nonzero, otherwise one of seven separate fields picked by type.
 * They then split that value into place values. Start also caches the renderer, and Update passes
 * the ones value to ChangeEntityHealthOnesSprite every frame.
 */
using UnityEngine;

public class debugEntityHealthOnes : MonoBehaviour {

	/// <summary>
	/// Ten digit sprites set in the Unity inspector, mapped by ChangeEntityHealthOnesSprite from
	/// digit 0 for entityHealthOnesZer to digit 9 for entityHealthOnesNin.
	/// </summary>
	public Sprite entityHealthOnesZer;
	public Sprite entityHealthOnesOne;
	public Sprite entityHealthOnesTwo;
	public Sprite entityHealthOnesThr;
	public Sprite entityHealthOnesFor;
	public Sprite entityHealthOnesFiv;
	public Sprite entityHealthOnesSix;
	public Sprite entityHealthOnesSev;
	public Sprite entityHealthOnesEig;
	public Sprite entityHealthOnesNin;

	/// <summary>
	/// Filled by GetComponent in Start; Update writes through it, so it must be set before the
	/// first frame.
	/// </summary>
	SpriteRenderer entityHealthOnesSelector;

	/// <summary>
	/// Place values of the chosen health, for example 6, 80, 0 and 0 for health 86. Only
	/// entityHealthOnes is used to pick the sprite here.
	/// </summary>
	int entityHealthOnes;
	int entityHealthTens;
	int entityHealthHunds;
	int entityHealthThous;
	/// <summary>
	/// Zero-based indexes into ScoreCount.esHealth, recomputed at the start of each Update from the
	/// debug selection.
	/// </summary>
	int entityType;
	int entityClass;
	int entitySpeed;

	// Use this for initialization
	void Start () {
		// Nonzero class means table lookup, with type and class shifted from one-based to
		// zero-based. A type or class of 0 or beyond the table would throw on indexing.
		if (ScoreCount.debugEntityClass != 0){
			// Every place value comes from the remainder for the next power of ten minus the
			// places below it. For health 86: ones 6, tens 86 - 6 = 80, hundreds 86 - 80 - 6 = 0,
			// thousands 0. Only the lowest four digits take part.
			entityHealthOnes =  ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
			entityHealthTens =  ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 				- entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 			- entityHealthTens	-	entityHealthOnes;
			entityHealthThous = ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 			- entityHealthHunds	-	entityHealthTens	-	entityHealthOnes;
		}

		// Without a class, type 1 to 7 selects one of seven ScoreCount health fields. Other types
		// leave every place value unchanged, which in Start means the field default of 0.
		if (ScoreCount.debugEntityClass == 0){
			if (ScoreCount.debugEntityType == 1){
				entityHealthOnes = ScoreCount.adsGreenHealth % 10;
				entityHealthTens = ScoreCount.adsGreenHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsGreenHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsGreenHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 2){
				entityHealthOnes = ScoreCount.adfRedHealth % 10;
				entityHealthTens = ScoreCount.adfRedHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfRedHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adfRedHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 3){
				entityHealthOnes = ScoreCount.aisOrangeHealth % 10;
				entityHealthTens = ScoreCount.aisOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aisOrangeHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.aisOrangeHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 4){
				entityHealthOnes = ScoreCount.aifOrangeHealth % 10;
				entityHealthTens = ScoreCount.aifOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aifOrangeHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.aifOrangeHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 5){
				entityHealthOnes = ScoreCount.adsIceHealth % 10;
				entityHealthTens = ScoreCount.adsIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsIceHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsIceHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 6){
				entityHealthOnes = ScoreCount.adfIceHealth % 10;
				entityHealthTens = ScoreCount.adfIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfIceHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adfIceHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 7){
				entityHealthOnes = ScoreCount.adsXenonHealth % 10;
				entityHealthTens = ScoreCount.adsXenonHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsXenonHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsXenonHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}
		}




		// If the renderer has no sprite yet, the zero sprite fills in until Update chooses the
		// real digit.
		entityHealthOnesSelector = GetComponent<SpriteRenderer> ();
		if (entityHealthOnesSelector.sprite == null)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesZer;
		}
	}
	// Update is called once per frame
	void Update () {

		// Read every frame so that changes to the ScoreCount debug selection appear on screen the
		// next frame.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;

		// Same table path as in Start; these values replace whatever Start computed before any
		// sprite is chosen from them.
		if (ScoreCount.debugEntityClass != 0){
			entityHealthOnes =  ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 10;
			entityHealthTens =  ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 100 				- entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 1000 			- entityHealthTens	-	entityHealthOnes;
			entityHealthThous = ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 10000 			- entityHealthHunds	-	entityHealthTens	-	entityHealthOnes;
		}
		// Class 0 falls back to the separate health fields by type. An unknown type keeps last
		// frame's values, so the displayed digit stays as it was.
		if (ScoreCount.debugEntityClass == 0){
			if (ScoreCount.debugEntityType == 1){
				entityHealthOnes = ScoreCount.adsGreenHealth % 10;
				entityHealthTens = ScoreCount.adsGreenHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsGreenHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsGreenHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 2){
				entityHealthOnes = ScoreCount.adfRedHealth % 10;
				entityHealthTens = ScoreCount.adfRedHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfRedHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adfRedHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 3){
				entityHealthOnes = ScoreCount.aisOrangeHealth % 10;
				entityHealthTens = ScoreCount.aisOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aisOrangeHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.aisOrangeHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 4){
				entityHealthOnes = ScoreCount.aifOrangeHealth % 10;
				entityHealthTens = ScoreCount.aifOrangeHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.aifOrangeHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.aifOrangeHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;
			}

			if (ScoreCount.debugEntityType == 5){
				entityHealthOnes = ScoreCount.adsIceHealth % 10;
				entityHealthTens = ScoreCount.adsIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsIceHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsIceHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 6){
				entityHealthOnes = ScoreCount.adfIceHealth % 10;
				entityHealthTens = ScoreCount.adfIceHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adfIceHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adfIceHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}

			if (ScoreCount.debugEntityType == 7){
				entityHealthOnes = ScoreCount.adsXenonHealth % 10;
				entityHealthTens = ScoreCount.adsXenonHealth % 100 - entityHealthOnes;
				entityHealthHunds = ScoreCount.adsXenonHealth % 1000 - entityHealthTens - entityHealthOnes;
				entityHealthThous = ScoreCount.adsXenonHealth % 10000 - entityHealthHunds - entityHealthTens - entityHealthOnes;	
			}
		}
		// Runs after the split so the sprite matches this frame's health.
		ChangeEntityHealthOnesSprite ();
	}
	
	/// <summary>
	/// Compares the ones value with each digit from 0 to 9. For non-negative health, value % 10 is
	/// always in that range, so exactly one branch assigns a sprite. A negative health gives a
	/// negative remainder in C#, for example -3 for -23, no branch matches, and the previous sprite
	/// is kept.
	/// </summary>
	void ChangeEntityHealthOnesSprite () {
		if (entityHealthOnes == 0)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesZer;
		}
		if (entityHealthOnes == 1)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesOne;
		}
		if (entityHealthOnes == 2)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesTwo;
		}
		if (entityHealthOnes == 3)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesThr;
		}
		if (entityHealthOnes == 4)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesFor;
		}
		if (entityHealthOnes == 5)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesFiv;
		}
		if (entityHealthOnes == 6)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesSix;
		}
		if (entityHealthOnes == 7)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesSev;
		}
		if (entityHealthOnes == 8)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesEig;
		}
		if (entityHealthOnes == 9)
		{
			entityHealthOnesSelector.sprite = entityHealthOnesNin;
		}
	}
}
