/*
 * Shows the ten-thousands digit of a debug-selected score on the attached SpriteRenderer by
 * swapping among ten assigned sprites. Each frame, Update reads the selection from ScoreCount's
 * static debugEntityType, debugEntityClass and debugEntitySpeed. It takes the score either from a
 * cell of the esScore table or, when the class is 0, from one of seven per-type scalar scores, and
 * splits that score into place values. ChangeEntityScoreTenThousSprite then maps the ten-thousands
 * place value to a sprite. Start must run first because it caches the SpriteRenderer that the
 * sprite change writes to.
 */
using UnityEngine;

public class debugEntityScoreTenThousands : MonoBehaviour {
	/// <summary>
	/// Sprites for digits zero to nine, chosen by ChangeEntityScoreTenThousSprite from the
	/// ten-thousands place value; an unassigned one sets the renderer's sprite to null whenever its
	/// digit comes up.
	/// </summary>
	public Sprite entityScoreTenThousZer;
	public Sprite entityScoreTenThousOne;
	public Sprite entityScoreTenThousTwo;
	public Sprite entityScoreTenThousThr;
	public Sprite entityScoreTenThousFor;
	public Sprite entityScoreTenThousFiv;
	public Sprite entityScoreTenThousSix;
	public Sprite entityScoreTenThousSev;
	public Sprite entityScoreTenThousEig;
	public Sprite entityScoreTenThousNin;
	/// <summary>
	/// Assigned in Start and written by every sprite change; Unity runs Start before the first
	/// Update, which is what keeps it from being null when Update uses it.
	/// </summary>
	private SpriteRenderer entityScoreTenThousSelector;
	/// <summary>
	/// These hold place values rather than single digits: each is the digit times its power of ten,
	/// so for 34567 entityScoreTens is 60 and entityScoreTenThous is 30000. They persist across
	/// frames, so a frame that assigns nothing keeps the previous values.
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
	/// Zero-based copies of the debug selection, refreshed at the top of each Update and used only
	/// to index esScore.
	/// </summary>
	private int entityType;
	private int entityClass;
	private int entitySpeed;

	private void Start () {
		// A nonzero class reads esScore and class 0 reads a per-type scalar. Here debugEntityType
		// must be at least 1 and debugEntitySpeed within esScore's third dimension, or the
		// indexing throws.
		if (ScoreCount.debugEntityClass != 0) { // NONE entity class is row 0, but should be all 0 anyway
			// Start indexes esScore like Update, subtracting one from type and class, so the two
			// methods read the same cell for the same selection.
			// Whatever Start computes is only held until the first Update overwrites it.
			entityScoreOnes = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
			// Each higher place subtracts the lower places already computed in this pass, so these
			// lines must keep their ones-upward order; e.g. 34567 % 100 = 67, minus ones 7, gives
			// tens 60.
			entityScoreTens = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			// Continuing 34567: 34567 % 100000 = 34567, minus 4000, 500, 60 and 7, leaves 30000. A
			// score of 134567 also gives 30000, because the modulo drops the hundred-thousands.
			entityScoreTenThous = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// Class 0 picks the source by debugEntityType 1 to 7; the tests are separate ifs, but only
		// one can match a given type. A type outside 1 to 7 runs no branch, so in Start the place
		// values stay at their default of 0.
		if (ScoreCount.debugEntityClass == 0) { // NONE class will continuously toggle between green/red/orange/ice/xenon hittable matches
			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsGreenScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adfRedScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.aisOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.aifOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adfIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsXenonScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
		}
		
		// Start never calls ChangeEntityScoreTenThousSprite, so until the first Update the
		// renderer keeps whatever sprite it had, and the zero sprite is filled in only when it had
		// none.
		entityScoreTenThousSelector = GetComponent<SpriteRenderer> ();
		if (entityScoreTenThousSelector.sprite == null) entityScoreTenThousSelector.sprite = entityScoreTenThousZer;
	}

	private void Update () {
		// Subtracting one maps the 1-based debug type and class onto esScore's first two
		// dimensions, while speed is used as given. With class 0 this yields -1, which does no
		// harm because the esScore branch is skipped for that class.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;
		
		// Recomputed every frame, so changes to the debug selection or to the scores show up on
		// the next frame.
		if (ScoreCount.debugEntityClass != 0) { // NONE entity class is row 0, but should be all 0 anyway
			entityScoreOnes = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10;
			entityScoreTens = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100 - entityScoreOnes;
			entityScoreHunds = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
			entityScoreThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreHundredThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// In Update, a class-0 selection with a type outside 1 to 7 reassigns nothing, so the
		// place values and the digit shown stay at the previous frame's values.
		if (ScoreCount.debugEntityClass == 0) { // NONE class will continuously toggle between green/red/orange/ice/xenon hittable matches
			if (ScoreCount.debugEntityType == 1) {
				entityScoreOnes = ScoreCount.adsGreenScore % 10;
				entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsGreenScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 2) {
				entityScoreOnes = ScoreCount.adfRedScore % 10;
				entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adfRedScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 3) {
				entityScoreOnes = ScoreCount.aisOrangeScore % 10;
				entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.aisOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 4) {
				entityScoreOnes = ScoreCount.aifOrangeScore % 10;
				entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.aifOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 5) {
				entityScoreOnes = ScoreCount.adsIceScore % 10;
				entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 6) {
				entityScoreOnes = ScoreCount.adfIceScore % 10;
				entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adfIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			} if (ScoreCount.debugEntityType == 7) {
				entityScoreOnes = ScoreCount.adsXenonScore % 10;
				entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
				entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
				entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = ScoreCount.adsXenonScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
		}
		// Called after both branches so it reads this frame's values.
		ChangeEntityScoreTenThousSprite ();
	}

	private void ChangeEntityScoreTenThousSprite (){
		// Only exact multiples of 10000 from 0 to 90000 match, which covers every value the
		// decomposition yields for a non-negative score. A negative score gives a negative place
		// value, because C#'s % keeps the dividend's sign, so no test matches and the sprite is
		// left unchanged; e.g. -30000 yields a ten-thousands value of -30000.
		if (entityScoreTenThous == 0) entityScoreTenThousSelector.sprite = entityScoreTenThousZer;
		
		// For 12345, the ten-thousands value is 10000, which selects entityScoreTenThousOne.
		if (entityScoreTenThous == 10000) entityScoreTenThousSelector.sprite = entityScoreTenThousOne;
		if (entityScoreTenThous == 20000) entityScoreTenThousSelector.sprite = entityScoreTenThousTwo;
		if (entityScoreTenThous == 30000) entityScoreTenThousSelector.sprite = entityScoreTenThousThr;
		if (entityScoreTenThous == 40000) entityScoreTenThousSelector.sprite = entityScoreTenThousFor;
		if (entityScoreTenThous == 50000) entityScoreTenThousSelector.sprite = entityScoreTenThousFiv;
		if (entityScoreTenThous == 60000) entityScoreTenThousSelector.sprite = entityScoreTenThousSix;
		if (entityScoreTenThous == 70000) entityScoreTenThousSelector.sprite = entityScoreTenThousSev;
		if (entityScoreTenThous == 80000) entityScoreTenThousSelector.sprite = entityScoreTenThousEig;
		if (entityScoreTenThous == 90000) entityScoreTenThousSelector.sprite = entityScoreTenThousNin;
	}
}
