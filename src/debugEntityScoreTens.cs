/*
 * Shows the tens digit of the same debug-selected score as the ten-thousands display, swapping the
 * attached SpriteRenderer among ten assigned sprites. Each frame, Update rereads the ScoreCount
 * debug selection and takes the score from the esScore table or, for class 0, from one of seven
 * per-type scalar scores. It splits that score into place values by repeated modulo and
 * subtraction. ChangeEntityScoreTensSprite then maps the tens place value to a sprite, through the
 * renderer that Start caches.
 */
using UnityEngine;

public class debugEntityScoreTens : MonoBehaviour {
	/// <summary>
	/// Sprites for digits zero to nine, picked by ChangeEntityScoreTensSprite; an unassigned one
	/// sets the renderer's sprite to null when its digit comes up.
	/// </summary>
	public Sprite entityScoreTensZer;
	public Sprite entityScoreTensOne;
	public Sprite entityScoreTensTwo;
	public Sprite entityScoreTensThr;
	public Sprite entityScoreTensFor;
	public Sprite entityScoreTensFiv;
	public Sprite entityScoreTensSix;
	public Sprite entityScoreTensSev;
	public Sprite entityScoreTensEig;
	public Sprite entityScoreTensNin;
	/// <summary>
	/// Set in Start and written by every sprite change; Unity runs Start before the first Update,
	/// so Update never sees it unassigned.
	/// </summary>
	private SpriteRenderer entityScoreTensSelector;
	/// <summary>
	/// These hold place values, not digits: for 4321, entityScoreTens is 20 and entityScoreThous is
	/// 4000. They carry over between frames whenever no branch assigns them.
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
	/// Zero-based esScore indexes, derived at the top of each Update from the debug selection.
	/// </summary>
	private int entityType;
	private int entityClass;
	private int entitySpeed;

	private void Start () {
		// Nonzero class reads esScore, so debugEntityType must be at least 1 here, otherwise the
		// first index becomes -1 and the lookup throws.
		if (ScoreCount.debugEntityClass != 0) { // NONE entity class is row 0, but should be all 0 anyway
			// As in Update, Start shifts the 1-based debug type and class onto the 0-based esScore
			// dimensions.
			entityScoreOnes = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
			// The tens place needs only the ones place from this same pass: 4321 % 100 = 21, minus
			// ones 1, gives 20.
			entityScoreTens = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// Type 1 to 7 selects one of seven scalar scores; any other type runs no branch, leaving
		// the place values at their default of 0.
		if (ScoreCount.debugEntityClass == 0) { // NONE class will continuously toggle between green/red/orange/ice/xenon hittable matches
			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
		}
		
		// Start does not call ChangeEntityScoreTensSprite, so before the first Update the renderer
		// shows its existing sprite, or the zero sprite when it had none.
		entityScoreTensSelector = GetComponent<SpriteRenderer> ();
		if (entityScoreTensSelector.sprite == null) entityScoreTensSelector.sprite = entityScoreTensZer;
	}

	private void Update () {
		// With class 0, entityClass becomes -1, which does no harm only because the esScore branch
		// below is skipped for that class.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;
		
		// A nonzero class also needs debugEntitySpeed within esScore's third dimension, or the
		// indexing throws.
		if (ScoreCount.debugEntityClass != 0) { // NONE entity class is row 0, but should be all 0 anyway
			entityScoreOnes = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10;
			// Tens uses entityScoreOnes from this same pass, so ones must come first; e.g. 1995 %
			// 100 = 95, minus ones 5, gives 90, which selects the nine sprite.
			entityScoreTens = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreHundredThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// For class 0 with a type outside 1 to 7, nothing is reassigned, and the digit shown stays
		// at the previous frame's value.
		if (ScoreCount.debugEntityClass == 0) { // NONE class will continuously toggle between green/red/orange/ice/xenon hittable matches
			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
		}
		// Called after both branches so it reads this frame's tens value.
		ChangeEntityScoreTensSprite ();
	}

	private void ChangeEntityScoreTensSprite (){
		// Matches only multiples of 10 from 0 to 90. A negative score gives a negative tens value,
		// because C#'s % keeps the dividend's sign, so no test matches and the current sprite
		// stays; e.g. -25 gives ones -5 and tens -20.
		if (entityScoreTens == 0) entityScoreTensSelector.sprite = entityScoreTensZer;
		
		if (entityScoreTens == 10) entityScoreTensSelector.sprite = entityScoreTensOne;
		if (entityScoreTens == 20) entityScoreTensSelector.sprite = entityScoreTensTwo;
		if (entityScoreTens == 30) entityScoreTensSelector.sprite = entityScoreTensThr;
		if (entityScoreTens == 40) entityScoreTensSelector.sprite = entityScoreTensFor;
		if (entityScoreTens == 50) entityScoreTensSelector.sprite = entityScoreTensFiv;
		if (entityScoreTens == 60) entityScoreTensSelector.sprite = entityScoreTensSix;
		if (entityScoreTens == 70) entityScoreTensSelector.sprite = entityScoreTensSev;
		if (entityScoreTens == 80) entityScoreTensSelector.sprite = entityScoreTensEig;
		if (entityScoreTens == 90) entityScoreTensSelector.sprite = entityScoreTensNin;
	}
}
