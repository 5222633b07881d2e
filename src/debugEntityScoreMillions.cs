/*
 * Shows the millions digit of a chosen score as a sprite on this object's SpriteRenderer. Each
 * frame, Update reads the selection held in ScoreCount's static fields. A nonzero debugEntityClass
 * picks an entry of the esScore table by type, class and speed, while a zero class picks one of
 * seven named scores by debugEntityType. The score is split into place values kept in the fields,
 * and ChangeEntityScoreMillionsSprite then maps the millions place value to one of ten sprites.
 * Start caches the renderer that the sprite swap writes to, and Unity runs Start before the first
 * Update, so the cached reference is in place when it is needed.
 */
using UnityEngine;

public class debugEntityScoreMillions : MonoBehaviour
{
	/// <summary>
	/// One sprite per digit 0 to 9, set in the Inspector because the fields are public. Zer also
	/// serves as the starting sprite when the renderer has none.
	/// </summary>
	public Sprite entityScoreMillionsZer;
	public Sprite entityScoreMillionsOne;
	public Sprite entityScoreMillionsTwo;
	public Sprite entityScoreMillionsThr;
	public Sprite entityScoreMillionsFor;
	public Sprite entityScoreMillionsFiv;
	public Sprite entityScoreMillionsSix;
	public Sprite entityScoreMillionsSev;
	public Sprite entityScoreMillionsEig;
	public Sprite entityScoreMillionsNin;
	
	/// <summary>
	/// Cached in Start and written by ChangeEntityScoreMillionsSprite. It stays null until Start
	/// runs.
	/// </summary>
	private SpriteRenderer entityScoreMillionsSelector;
	
	/// <summary>
	/// Each of these fields holds a digit multiplied by its place, not the bare digit. For example,
	/// a score of 345 gives Ones 5, Tens 40 and Hunds 300. Each place is worked out by subtracting
	/// the lower places already stored, so the fields must be filled from Ones upward.
	/// </summary>
	private int entityScoreOnes;
	private int entityScoreTens;
	private int entityScoreHunds;
	private int entityScoreThous;
	private int entityScoreTenThous;
	private int entityScoreHundredThous;
	/// <summary>
	/// For a non-negative score this is 0 or a whole multiple of 1,000,000, up to 9,000,000. It is
	/// the only place value the sprite choice reads.
	/// </summary>
	private int entityScoreMillions;
	/// <summary>
	/// Taken modulo 100,000,000, so any digits above the ten-millions place are dropped from every
	/// field.
	/// </summary>
	private int entityScoreTenMillions;
	
	/// <summary>
	/// Zero-based indices into esScore, refreshed at the start of every Update. Type and class are
	/// the ScoreCount values minus one, while speed is used exactly as ScoreCount gives it.
	/// </summary>
	private int entityType;
	private int entityClass;
	private int entitySpeed;
	
	/// <summary>
	/// Fills the place values once from the current selection, using the same branches as Update
	/// but with the indices written inline. It does not choose a sprite itself; the first sprite
	/// swap happens in Update.
	/// </summary>
	void Start()
	{	
		// A nonzero class means the score comes from the esScore table. debugEntityType and
		// debugEntityClass must then both be at least 1, or the index becomes -1.
		if(ScoreCount.debugEntityClass != 0)
		{
			// Worked example for a table score of 12,345,678: Ones = 8, Tens = 78 - 8 = 70, Hunds
			// = 678 - 70 - 8 = 600, and so on, up to Millions = 2,345,678 - 345,678 = 2,000,000.
			entityScoreOnes = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%10;
			entityScoreTens = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%100) - entityScoreOnes;
			entityScoreHunds = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%1000) - entityScoreTens - entityScoreOnes;
			entityScoreThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreHundredThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			// Taking the score modulo 10,000,000 keeps everything below the ten-millions place.
			// Subtracting the six lower places then leaves only the millions digit times
			// 1,000,000.
			entityScoreMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			// Continuing the example of 12,345,678, this gives 12,345,678 - 2,345,678 =
			// 10,000,000.
			entityScoreTenMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// A zero class switches to the seven named scores, chosen by debugEntityType 1 to 7. Any
		// other type matches no branch, so the place values keep what they held before: zero on
		// the first run, or the last frame's values in Update.
		if(ScoreCount.debugEntityClass == 0)
		{
			// Each type branch repeats the same split on its own score, so a change to the digit
			// logic has to be made in all of them and in Update too.
			if(ScoreCount.debugEntityType == 1)
			{
				entityScoreOnes = (ScoreCount.adsGreenScore%10);
				entityScoreTens = (ScoreCount.adsGreenScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsGreenScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsGreenScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsGreenScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsGreenScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsGreenScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsGreenScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 2)
			{
				entityScoreOnes = (ScoreCount.adfRedScore%10);
				entityScoreTens = (ScoreCount.adfRedScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adfRedScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adfRedScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adfRedScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adfRedScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adfRedScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adfRedScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 3)
			{
				entityScoreOnes = (ScoreCount.aisOrangeScore%10);
				entityScoreTens = (ScoreCount.aisOrangeScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.aisOrangeScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.aisOrangeScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.aisOrangeScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.aisOrangeScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.aisOrangeScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.aisOrangeScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 4)
			{
				entityScoreOnes = (ScoreCount.aifOrangeScore%10);
				entityScoreTens = (ScoreCount.aifOrangeScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.aifOrangeScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.aifOrangeScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.aifOrangeScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.aifOrangeScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.aifOrangeScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.aifOrangeScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 5)
			{
				entityScoreOnes = (ScoreCount.adsIceScore%10);
				entityScoreTens = (ScoreCount.adsIceScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsIceScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsIceScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsIceScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsIceScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsIceScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsIceScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 6)
			{
				entityScoreOnes = (ScoreCount.adfIceScore%10);
				entityScoreTens = (ScoreCount.adfIceScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adfIceScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adfIceScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adfIceScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adfIceScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adfIceScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adfIceScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 7)
			{
				entityScoreOnes = (ScoreCount.adsXenonScore%10);
				entityScoreTens = (ScoreCount.adsXenonScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsXenonScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsXenonScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsXenonScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsXenonScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsXenonScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsXenonScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}			
		}		
		
		// Requires a SpriteRenderer on the same GameObject. Without one this is null, and the next
		// line and every later sprite swap would fail.
		entityScoreMillionsSelector = GetComponent<SpriteRenderer>();
		
		// Keeps any sprite already set on the renderer, and only falls back to the zero digit when
		// none is set.
		if(entityScoreMillionsSelector.sprite == null)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsZer;
		}
	}

	/// <summary>
	/// Recomputes from ScoreCount every frame, so a change to the debug selection or to the score
	/// shows on the next frame without any extra call.
	/// </summary>
	void Update()
	{
		// The minus one turns ScoreCount's one-based type and class into array indices. When
		// debugEntityClass is 0, this index is -1 but is never used, because the esScore branch is
		// skipped.
		entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		// Speed is not offset, so ScoreCount's debugEntitySpeed is already a zero-based index
		// here.
		entitySpeed = ScoreCount.debugEntitySpeed;
		
		// Same table lookup as in Start, through the cached indices. Both branch tests read
		// debugEntityClass, so exactly one of them runs each frame.
		if(ScoreCount.debugEntityClass != 0)
		{
			// Reads the same table cell eight times. If another script changes the cell during
			// this frame, the places could mix two values, so the cell should only change between
			// frames.
			entityScoreOnes = ScoreCount.esScore[entityType, entityClass, entitySpeed]%10;
			entityScoreTens = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%100) - entityScoreOnes;
			entityScoreHunds = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%1000) - entityScoreTens - entityScoreOnes;
			entityScoreThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreHundredThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			// The result here is what ChangeEntityScoreMillionsSprite compares against. For
			// example, 7,050,000 gives 7,050,000 - 50,000 = 7,000,000, which selects the Sev
			// sprite.
			entityScoreMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			entityScoreTenMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed]%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		// Named-score path, matching the one in Start. An unmatched type leaves last frame's place
		// values, so the display holds its previous digit.
		if(ScoreCount.debugEntityClass == 0)
		{
			// Type 1 reads adsGreenScore. The other branches follow the same order as in Start:
			// types 2 to 7 read adfRedScore, aisOrangeScore, aifOrangeScore, adsIceScore,
			// adfIceScore and adsXenonScore.
			if(ScoreCount.debugEntityType == 1)
			{
				entityScoreOnes = (ScoreCount.adsGreenScore%10);
				entityScoreTens = (ScoreCount.adsGreenScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsGreenScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsGreenScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsGreenScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsGreenScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsGreenScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsGreenScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 2)
			{
				entityScoreOnes = (ScoreCount.adfRedScore%10);
				entityScoreTens = (ScoreCount.adfRedScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adfRedScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adfRedScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adfRedScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adfRedScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adfRedScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adfRedScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 3)
			{
				entityScoreOnes = (ScoreCount.aisOrangeScore%10);
				entityScoreTens = (ScoreCount.aisOrangeScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.aisOrangeScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.aisOrangeScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.aisOrangeScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.aisOrangeScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.aisOrangeScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.aisOrangeScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 4)
			{
				entityScoreOnes = (ScoreCount.aifOrangeScore%10);
				entityScoreTens = (ScoreCount.aifOrangeScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.aifOrangeScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.aifOrangeScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.aifOrangeScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.aifOrangeScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.aifOrangeScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.aifOrangeScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			// Types 5 and 6 read two separate ice scores, told apart only by the prefix of the
			// field name.
			if(ScoreCount.debugEntityType == 5)
			{
				entityScoreOnes = (ScoreCount.adsIceScore%10);
				entityScoreTens = (ScoreCount.adsIceScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsIceScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsIceScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsIceScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsIceScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsIceScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsIceScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			if(ScoreCount.debugEntityType == 6)
			{
				entityScoreOnes = (ScoreCount.adfIceScore%10);
				entityScoreTens = (ScoreCount.adfIceScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adfIceScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adfIceScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adfIceScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adfIceScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adfIceScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adfIceScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}
			
			// Type 7 is the last branch. A type above 7 falls through every test.
			if(ScoreCount.debugEntityType == 7)
			{
				entityScoreOnes = (ScoreCount.adsXenonScore%10);
				entityScoreTens = (ScoreCount.adsXenonScore%100) - entityScoreOnes;
				entityScoreHunds = (ScoreCount.adsXenonScore%1000) - entityScoreTens - entityScoreOnes;
				entityScoreThous = (ScoreCount.adsXenonScore%10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenThous = (ScoreCount.adsXenonScore%100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreHundredThous = (ScoreCount.adsXenonScore%1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreMillions = (ScoreCount.adsXenonScore%10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
				entityScoreTenMillions = (ScoreCount.adsXenonScore%100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
			}			
		}
		
		// Called after the place values are updated, so the sprite always matches this frame's
		// score.
		ChangeEntityScoreMillionsSprite();
	}
	
	/// <summary>
	/// Maps the millions place value to a sprite through ten separate equality tests. Because the
	/// values differ, at most one test matches. A value that matches none leaves the current sprite
	/// as it is. In C# the remainder of a negative score is negative, so a negative score is one
	/// such value.
	/// </summary>
	void ChangeEntityScoreMillionsSprite()
	{
		// Zero covers every score below 1,000,000, including 0 itself.
		if(entityScoreMillions == 0)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsZer;
		}
		// Each later test compares against the digit times 1,000,000 rather than the digit,
		// because that is how the place value is stored.
		if(entityScoreMillions == 1000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsOne;
		}
		if(entityScoreMillions == 2000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsTwo;
		}
		if(entityScoreMillions == 3000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsThr;
		}
		if(entityScoreMillions == 4000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsFor;
		}
		// For example, a score of 5,999,999 lands here, since the lower places are subtracted away
		// and exactly 5,000,000 remains.
		if(entityScoreMillions == 5000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsFiv;
		}
		if(entityScoreMillions == 6000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsSix;
		}
		if(entityScoreMillions == 7000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsSev;
		}
		if(entityScoreMillions == 8000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsEig;
		}
		// The highest digit. A score such as 19,000,000 also shows this sprite, because the
		// ten-millions place is split off into its own field before this comparison.
		if(entityScoreMillions == 9000000)
		{
			entityScoreMillionsSelector.sprite = entityScoreMillionsNin;
		}
	}
}
