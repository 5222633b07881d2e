/*
 * Shows the tens digit of a debug-selected entity's health as a sprite. Start and Update both read
 * the selection from the static ScoreCount fields debugEntityType, debugEntityClass and
 * debugEntitySpeed. They take the health either from the esHealth table or from one of seven
 * standalone health fields, then split it into place values. Update then calls
 * ChangeEntityHealthTensSprite, which maps the tens place to one of ten Inspector-assigned sprites
 * on this object's SpriteRenderer. Start caches that renderer, so it must run before the sprite is
 * changed.
 */
using UnityEngine;

public class debugEntityHealthTens : MonoBehaviour {
	/// <summary>
	/// Digit sprites, Zer through Nin for 0 to 9. Being public MonoBehaviour fields, they are set
	/// in the Inspector, and ChangeEntityHealthTensSprite picks one of them each frame.
	/// </summary>
	public Sprite entityHealthTensZer;
	public Sprite entityHealthTensOne;
	public Sprite entityHealthTensTwo;
	public Sprite entityHealthTensThr;
	public Sprite entityHealthTensFor;
	public Sprite entityHealthTensFiv;
	public Sprite entityHealthTensSix;
	public Sprite entityHealthTensSev;
	public Sprite entityHealthTensEig;
	public Sprite entityHealthTensNin;
	
	/// <summary>
	/// Cached in Start and written by ChangeEntityHealthTensSprite. Unity runs Start before the
	/// first Update, so it is set by the time Update uses it.
	/// </summary>
	SpriteRenderer entityHealthTensSelector;
	
	/// <summary>
	/// Place values are kept as multiples of their place, not as single digits: for health 4372
	/// these hold 2, 70, 300 and 4000. Only the tens value decides the sprite here.
	/// </summary>
	int entityHealthOnes;
	int entityHealthTens;
	int entityHealthHunds;
	int entityHealthThous;
	
	/// <summary>
	/// Zero-based indices for esHealth, refreshed at the top of each Update from the one-based type
	/// and class selection.
	/// </summary>
	int entityType;
	int entityClass;
	int entitySpeed;

	void Start () {
		if(ScoreCount.debugEntityClass != 0){
			// Indexing needs debugEntityType and debugEntityClass of at least 1, because both are
			// shifted down by one. debugEntitySpeed must lie within the table's third dimension.
			entityHealthOnes = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 10;
			// Tens is health % 100 minus the ones; for health 4372 that is 72 - 2 = 70. Each
			// higher place subtracts every lower one in the same way.
			entityHealthTens = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 100 - entityHealthOnes;
			entityHealthHunds = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 1000 - entityHealthOnes - entityHealthTens;
			entityHealthThous = ScoreCount.esHealth[ScoreCount.debugEntityType-1, ScoreCount.debugEntityClass-1, ScoreCount.debugEntitySpeed] % 10000 - entityHealthOnes - entityHealthTens - entityHealthHunds;
		}
		// Class 0 selects a standalone health field by type 1 to 7 instead of the table. Any other
		// type matches no branch, so the place values keep their previous contents, which are zero
		// before any assignment.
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
		// Fetched after the health values are computed. Start never sets the sprite from the
		// digits; that first happens in Update.
		entityHealthTensSelector = GetComponent<SpriteRenderer>();
		// A sprite already on the renderer is kept, so only an empty renderer gets the zero sprite
		// until Update runs.
		if(entityHealthTensSelector.sprite == null){
			entityHealthTensSelector.sprite = entityHealthTensZer;
		}
	}
	
	/// <summary>
	/// Recomputes the place values every frame from the current debug selection. Changing the
	/// selected type, class or speed therefore updates the shown digit on the next frame.
	/// </summary>
	void Update () {
		
		entityType = ScoreCount.debugEntityType-1;
		// When debugEntityClass is 0 this gives -1, but the class-0 path below never reads
		// entityClass.
		entityClass = ScoreCount.debugEntityClass-1;
		entitySpeed = ScoreCount.debugEntitySpeed;
		
		if(ScoreCount.debugEntityClass != 0){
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
		
		// Called every frame, even when no branch above assigned new values. In that case the last
		// computed tens value is shown again.
		ChangeEntityHealthTensSprite();
	}
	
	/// <summary>
	/// Exact matches against 0, 10, ..., 90, and for non-negative health the tens value is always
	/// one of these. A negative health makes the C# remainders negative: -35 gives ones -5 and tens
	/// -30. Then no check matches and the sprite stays as it was.
	/// </summary>
	void ChangeEntityHealthTensSprite () {
		if (entityHealthTens == 0) {
			entityHealthTensSelector.sprite = entityHealthTensZer;
		}
		if (entityHealthTens == 10) {
			entityHealthTensSelector.sprite = entityHealthTensOne;
		}
		if (entityHealthTens == 20) {
			entityHealthTensSelector.sprite = entityHealthTensTwo;
		}
		if (entityHealthTens == 30) {
			entityHealthTensSelector.sprite = entityHealthTensThr;
		}
		if (entityHealthTens == 40) {
			entityHealthTensSelector.sprite = entityHealthTensFor;
		}
		if (entityHealthTens == 50) {
			entityHealthTensSelector.sprite = entityHealthTensFiv;
		}
		if (entityHealthTens == 60) {
			entityHealthTensSelector.sprite = entityHealthTensSix;
		}
		if (entityHealthTens == 70) {
			entityHealthTensSelector.sprite = entityHealthTensSev;
		}
		if (entityHealthTens == 80) {
			entityHealthTensSelector.sprite = entityHealthTensEig;
		}
		if (entityHealthTens == 90) {
			entityHealthTensSelector.sprite = entityHealthTensNin;
		}
	}
}
