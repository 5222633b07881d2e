/*
 * Shows the hundreds digit of a selected entity's health as a sprite on this object's
 * SpriteRenderer. Each frame, Update reads the debug selection from the static ScoreCount fields.
 * It takes a health value either from the esHealth table or from one of seven separate health
 * fields, and splits that value into place values. ChangeEntityHealthHundsSprite then swaps in the
 * matching digit sprite. Start runs the same split once and caches the renderer; Unity calls Start
 * before the first Update, which is what gives Update a renderer to write to.
 */
using UnityEngine;

public class debugEntityHealthHundreds : MonoBehaviour {

	/// <summary>
	/// Ten digit sprites, assigned in the Unity inspector because they are public.
	/// ChangeEntityHealthHundsSprite maps hundreds value 0 to entityHealthHundsZer, 100 to
	/// entityHealthHundsOne, and so on up to 900 for entityHealthHundsNin.
	/// </summary>
	public Sprite entityHealthHundsZer;
	public Sprite entityHealthHundsOne;
	public Sprite entityHealthHundsTwo;
	public Sprite entityHealthHundsThr;
	public Sprite entityHealthHundsFor;
	public Sprite entityHealthHundsFiv;
	public Sprite entityHealthHundsSix;
	public Sprite entityHealthHundsSev;
	public Sprite entityHealthHundsEig;
	public Sprite entityHealthHundsNin;

	/// <summary>
	/// Renderer on the same GameObject, fetched in Start. It stays null until then, so
	/// ChangeEntityHealthHundsSprite cannot run before Start.
	/// </summary>
	SpriteRenderer entityHealthHundsSelector;

	/// <summary>
	/// These hold place values, not bare digits: for health 1234 they hold 4, 30, 200 and 1000.
	/// Only entityHealthHunds decides which sprite is shown here.
	/// </summary>
	int entityHealthOnes;
	int entityHealthTens;
	int entityHealthHunds;
	int entityHealthThous;
	/// <summary>
	/// Zero-based indexes into ScoreCount.esHealth, refreshed at the top of every Update. Type and
	/// class are the debug selections minus one, while speed is used unchanged.
	/// </summary>
	int entityType;
	int entityClass;
	int entitySpeed;

	// Use this for initialization
	void Start () {
		// A nonzero class selects a cell of the three-dimensional esHealth table. Type and class
		// are one-based at this point, so each must be at least 1 and inside the table's bounds,
		// or the indexer throws IndexOutOfRangeException.
		if (ScoreCount.debugEntityClass != 0){
			// Each place value is the remainder for the next power of ten minus the lower places
			// already found. For health 1234: ones are 1234 % 10 = 4, tens 34 - 4 = 30, hundreds
			// 234 - 30 - 4 = 200, thousands 1234 - 200 - 30 - 4 = 1000. Anything from 10000 up is
			// dropped, so 12345 still gives hundreds 300.
			entityHealthOnes =  ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
			entityHealthTens =  ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 				- entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 			- entityHealthTens	-	entityHealthOnes;
			entityHealthThous = ScoreCount.esHealth [ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 			- entityHealthHunds	-	entityHealthTens	-	entityHealthOnes;
		}

		// Class 0 uses one of seven separate health fields chosen by type 1 to 7. Any other type
		// leaves all four place values as they were before this call.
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




		// The renderer lookup happens after the split but before any sprite is chosen. If the
		// renderer starts without a sprite, the zero sprite is shown until the first Update
		// replaces it.
		entityHealthHundsSelector = GetComponent<SpriteRenderer> ();
		if (entityHealthHundsSelector.sprite == null)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsZer;
		}

	}
	// Update is called once per frame
	void Update () {

		// The selection is read again every frame, so a change to the ScoreCount debug fields
		// shows on the next frame, with the same one-based to zero-based shift that Start applies
		// inline.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;

		// Same table path and split as in Start; Start runs only once, so repeating the work here
		// is what keeps the display current.
		if (ScoreCount.debugEntityClass != 0){
			entityHealthOnes =  ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 10;
			entityHealthTens =  ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 100 				- entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 1000 			- entityHealthTens	-	entityHealthOnes;
			entityHealthThous = ScoreCount.esHealth [entityType, entityClass, entitySpeed] % 10000 			- entityHealthHunds	-	entityHealthTens	-	entityHealthOnes;
		}


		// Each type from 1 to 7 maps to its own ScoreCount health field. Other types keep the
		// previous frame's values, so the sprite does not change.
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
		// Called last so it reads the place values computed in this frame.
		ChangeEntityHealthHundsSprite ();
	}
	
	/// <summary>
	/// Chooses the sprite by exact comparison of the hundreds place value with 0, 100, up to 900.
	/// For non-negative health the split yields one of those ten multiples, so exactly one branch
	/// matches. Negative health gives a negative value under C# remainder rules, no branch matches,
	/// and the previous sprite stays. Example: health 507 gives ones 7, tens 0, hundreds 500, so
	/// entityHealthHundsFiv is shown.
	/// </summary>
	void ChangeEntityHealthHundsSprite () {
		if (entityHealthHunds == 0)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsZer;
		}
		if (entityHealthHunds == 100)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsOne;
		}
		if (entityHealthHunds == 200)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsTwo;
		}
		if (entityHealthHunds == 300)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsThr;
		}
		if (entityHealthHunds == 400)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsFor;
		}
		if (entityHealthHunds == 500)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsFiv;
		}
		if (entityHealthHunds == 600)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsSix;
		}
		if (entityHealthHunds == 700)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsSev;
		}
		if (entityHealthHunds == 800)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsEig;
		}
		if (entityHealthHunds == 900)
		{
			entityHealthHundsSelector.sprite = entityHealthHundsNin;
		}
	}
}
