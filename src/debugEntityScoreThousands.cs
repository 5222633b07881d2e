////            Untitled
//             screen options
//
// Controls for last entity score numeral at the beginning of subject
// tally string.

public class debugEntityScoreThousands : UnityEngine.MonoBehaviour {
    
	/// <summary>
	/// Each digit sprite is set in the Inspector, and ChangeEntityScoreThousSprite picks one by
	/// matching entityScoreThous against 0, 1000, 2000 and so on up to 9000.
	/// </summary>
	public UnityEngine.Sprite entityScoreThousZer;//zero
    public UnityEngine.Sprite entityScoreThousOne;//1
    public UnityEngine.Sprite entityScoreThousTwo;//2
    public UnityEngine.Sprite entityScoreThousThr;//3
    public UnityEngine.Sprite entityScoreThousFor;//4
    public UnityEngine.Sprite entityScoreThousFiv;//5
    public UnityEngine.Sprite entityScoreThousSix;//6
    public UnityEngine.Sprite entityScoreThousSev;//7
    public UnityEngine.Sprite entityScoreThousEig;//8
    public UnityEngine.Sprite entityScoreThousNin;//9
	
	/// <summary>
	/// Fetched from this same GameObject in Start and written by ChangeEntityScoreThousSprite on
	/// every Update, so Start must have run before the first Update can use it.
	/// </summary>
	private UnityEngine.SpriteRenderer entityScoreThousSelector;
	
	/// <summary>
	/// Each digit field holds the digit times its place value, not the bare digit: for a score of
	/// 12345, entityScoreTens is 40 and entityScoreHunds is 300.
	/// </summary>
	private int entityScoreOnes;//ex:         1
	private int entityScoreTens;//ex:        1x
	private int entityScoreHunds;//ex:      1xx
	private int entityScoreThous;//ex:    1xxx
	private int entityScoreTenThous;//ex:   1xxxx
	private int entityScoreHundredThous;//ex: 1xxxxx
	private int entityScoreMillions;//ex:  1xxxxxx
	private int entityScoreTenMillions;//ex: 1xxxxxxx
	
	/// <summary>
	/// Zero-based table indices refreshed at the top of Update; type and class are shifted down by
	/// one, while speed is used as it stands.
	/// </summary>
	private int entityType;
	private int entityClass;
	private int entitySpeed;

	private void Start (
	){
	  
      // A nonzero class reads the score from the three-index esScore table, while class 0 instead
      // picks one of seven separate totals by type.
      if (ScoreCount.debugEntityClass != 0){
	  
	  // Here type and class are shifted down by one, as in Update, because the table is indexed
	  // from zero.
	  entityScoreOnes = 
	    ScoreCount.esScore[ScoreCount.debugEntityType - 1,
		                   ScoreCount.debugEntityClass - 1,
						   ScoreCount.debugEntitySpeed] % 10;
	  // Subtracting the ones digit leaves only the tens part: 12345 % 100 is 45, minus 5 gives 40.
	  entityScoreTens = 
	    ScoreCount.esScore[ScoreCount.debugEntityType - 1,
		                   ScoreCount.debugEntityClass - 1,
						   ScoreCount.debugEntitySpeed] % 100 - entityScoreOnes;
	  entityScoreHunds = 
	    ScoreCount.esScore[ScoreCount.debugEntityType - 1,
		                   ScoreCount.debugEntityClass - 1,
						   ScoreCount.debugEntitySpeed] 
		% 1000 - entityScoreTens - entityScoreOnes;
	  // Worked through for 12345: 12345 % 10000 is 2345, and taking away 300, 40 and 5 leaves
	  // 2000, which later selects the "two" sprite.
	  entityScoreThous = 
	    ScoreCount.esScore[ScoreCount.debugEntityType - 1,
		                   ScoreCount.debugEntityClass - 1,
						   ScoreCount.debugEntitySpeed] 
		% 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
	  
	  }//if (ScoreCount.debugEntityClass != 0){
	  // Only types 1 to 7 are handled here; any other type leaves the digit fields at their
	  // default of zero.
	  if (ScoreCount.debugEntityClass == 0){
	    if (ScoreCount.debugEntityType == 1){
		  // Every branch below repeats the same four-step extraction, differing only in which
		  // score total it reads.
		  entityScoreOnes = ScoreCount.adsGreenScore % 10;
	      entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsGreenScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsGreenScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		if (ScoreCount.debugEntityType == 2){
		  entityScoreOnes = ScoreCount.adfRedScore % 10;
	      entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adfRedScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adfRedScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 2){
		
	    if (ScoreCount.debugEntityType == 3){
		  entityScoreOnes = ScoreCount.aisOrangeScore % 10;
	      entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.aisOrangeScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.aisOrangeScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 3){
		
		if (ScoreCount.debugEntityType == 4){
		  entityScoreOnes = ScoreCount.aifOrangeScore % 10;
	      entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.aifOrangeScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.aifOrangeScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 4){
		
	    if (ScoreCount.debugEntityType == 5){
		  entityScoreOnes = ScoreCount.adsIceScore % 10;
	      entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsIceScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsIceScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 5){
	    
		if (ScoreCount.debugEntityType == 6){
		  entityScoreOnes = ScoreCount.adfIceScore % 10;
	      entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adfIceScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adfIceScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 6){
	    
		if (ScoreCount.debugEntityType == 7){
		  entityScoreOnes = ScoreCount.adsXenonScore % 10;
	      entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsXenonScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsXenonScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 7){
  
      }//if (ScoreCount.debugEntityClass == 0){	
	  
	  // A SpriteRenderer must sit on the same GameObject, or the null check on the next line
	  // throws.
	  entityScoreThousSelector = GetComponent<UnityEngine.SpriteRenderer>(); 
      // A sprite already set in the scene is kept; the zero sprite is only a fallback until the
      // first Update picks a digit.
      if ( entityScoreThousSelector.sprite == null)
      entityScoreThousSelector.sprite = entityScoreThousZer;
    }//	void Start (){
	
	/// <summary>
	/// The whole extraction is redone every frame, so the numeral follows live changes to the debug
	/// type, class and speed selectors and to the score totals.
	/// </summary>
	private void Update () {
	    // Class 0 would make entityClass -1 here, but the table is only read inside the
	    // class-nonzero branch below, so that index is never used.
	    entityType = ScoreCount.debugEntityType - 1;
		entityClass = ScoreCount.debugEntityClass - 1;
		entitySpeed = ScoreCount.debugEntitySpeed;

		// Unlike Start, this branch also extracts the places from ten-thousands up to
		// ten-millions, each by the same subtract-the-lower-places pattern.
		if (ScoreCount.debugEntityClass != 0){
	  
	  entityScoreOnes = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] % 10;
	  entityScoreTens = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] % 100 - entityScoreOnes;
	  entityScoreHunds = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 1000 - entityScoreTens - entityScoreOnes;
	  entityScoreThous = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
	  // For 12345: 12345 % 100000 is 12345, minus 2000, 300, 40 and 5 gives 10000.
	  entityScoreTenThous = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 100000 - entityScoreThous - entityScoreHunds - entityScoreTens
		- entityScoreOnes;
	  entityScoreHundredThous = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds 
		- entityScoreTens - entityScoreOnes;
	  entityScoreMillions = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 10000000 - entityScoreHundredThous - entityScoreTenThous 
		- entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
	  // The modulus by 100000000 means any digits at or above the hundred-millions place are
	  // dropped from these fields.
	  entityScoreTenMillions = 
	    ScoreCount.esScore[entityType,
		                   entityClass,
						   entitySpeed] 
		% 100000000 - entityScoreMillions - entityScoreHundredThous 
		- entityScoreTenThous - entityScoreThous - entityScoreHunds
		- entityScoreTens - entityScoreOnes;
	  }//if (ScoreCount.debugEntityClass != 0){
		 
	  // With class 0 and a type outside 1 to 7, nothing here assigns the digit fields, so they
	  // keep whatever the previous frame computed.
	  if (ScoreCount.debugEntityClass == 0){
	    if (ScoreCount.debugEntityType == 1){
		  entityScoreOnes = ScoreCount.adsGreenScore % 10;
	      entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsGreenScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsGreenScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}
		
		if (ScoreCount.debugEntityType == 2){
		  entityScoreOnes = ScoreCount.adfRedScore % 10;
	      entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adfRedScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adfRedScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 2){
		
	    if (ScoreCount.debugEntityType == 3){
		  entityScoreOnes = ScoreCount.aisOrangeScore % 10;
	      entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.aisOrangeScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.aisOrangeScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 3){
		
		if (ScoreCount.debugEntityType == 4){
		  entityScoreOnes = ScoreCount.aifOrangeScore % 10;
	      entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.aifOrangeScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.aifOrangeScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 4){
		
	    if (ScoreCount.debugEntityType == 5){
		  entityScoreOnes = ScoreCount.adsIceScore % 10;
	      entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsIceScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsIceScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 5){
	    
		if (ScoreCount.debugEntityType == 6){
		  entityScoreOnes = ScoreCount.adfIceScore % 10;
	      entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adfIceScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adfIceScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 6){
	    
		if (ScoreCount.debugEntityType == 7){
		  entityScoreOnes = ScoreCount.adsXenonScore % 10;
	      entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
	      entityScoreHunds = ScoreCount.adsXenonScore % 1000 
		    - entityScoreTens - entityScoreOnes;
	      entityScoreThous = ScoreCount.adsXenonScore % 10000 
		    - entityScoreHunds - entityScoreTens - entityScoreOnes;
		}//if (ScoreCount.debugEntityType == 7){
  
      }//if (ScoreCount.debugEntityClass == 0){
		
 //---- score thousands(0-9)
		ChangeEntityScoreThousSprite ();
	}//Update
	
	/// <summary>
	/// Compares entityScoreThous against exact multiples of 1000; when none matches, the sprite is
	/// left as it was. In C#, % keeps the sign of the dividend, so a negative score gives a
	/// negative value that matches none of these.
	/// </summary>
	private void ChangeEntityScoreThousSprite (
	){ 
      // Zero also covers any score below 1000, such as 999.
      if (entityScoreThous == 0){
        entityScoreThousSelector.sprite = entityScoreThousZer;
	}//if (entityScoreThous == 0){
	  if (entityScoreThous == 1000){
	    entityScoreThousSelector.sprite = entityScoreThousOne;
	  }
      if (entityScoreThous == 2000){
        entityScoreThousSelector.sprite = entityScoreThousTwo;
      }
      if (entityScoreThous == 3000){
        entityScoreThousSelector.sprite = entityScoreThousThr;
      }
      if (entityScoreThous == 4000){
        entityScoreThousSelector.sprite = entityScoreThousFor;
      }
      if (entityScoreThous == 5000){
        entityScoreThousSelector.sprite = entityScoreThousFiv;
      }
      if (entityScoreThous == 6000){
        entityScoreThousSelector.sprite = entityScoreThousSix;
      }
      if (entityScoreThous == 7000){
        entityScoreThousSelector.sprite = entityScoreThousSev;
      }
      if (entityScoreThous == 8000){
        entityScoreThousSelector.sprite = entityScoreThousEig;
      }
      if (entityScoreThous == 9000){
        // 9000 is the highest value that can arrive, because the thousands part comes from a
        // remainder modulo 10000.
        entityScoreThousSelector.sprite = entityScoreThousNin;
	  }
    }//ChangeEntityScoreThousSprite
}//debugEntityScoreThousands
