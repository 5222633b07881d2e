/*
 * Shows the tens digit of one power-up count as a sprite, choosing the count from one of three
 * tables in ScoreCount. Each frame, Update reads the ship indices from mainMenuScript, works out
 * the ones and tens parts for the table picked by ScoreCount.mainMenuDisplayScores, and then calls
 * ChangeSprite. ChangeSprite runs its checks in order, so a later match replaces an earlier one.
 */
using UnityEngine;

public class essFlamesTen : MonoBehaviour {
	
	/// <summary>
	/// Inspector sprites: N for counts below ten, 0 to 9 for the tens digit, and 9Y for counts
	/// above 999999.
	/// </summary>
	public Sprite		essFlamesTensN;
	public Sprite		essFlamesTens0;
	public Sprite		essFlamesTens1;
	public Sprite		essFlamesTens2;
	public Sprite		essFlamesTens3;
	public Sprite		essFlamesTens4;
	public Sprite		essFlamesTens5;
	public Sprite		essFlamesTens6;
	public Sprite		essFlamesTens7;
	public Sprite		essFlamesTens8;
	public Sprite		essFlamesTens9;
	public Sprite		essFlamesTens9Y;
	
	/// <summary>
	/// Static, so every instance of this class shares one renderer reference, and each GetComponent
	/// call below reassigns it.
	/// </summary>
	private		static	SpriteRenderer	spriteRenderer;
	
	/// <summary>
	/// The ones part is kept only to strip it from the tens part; essTensValue holds a multiple of
	/// ten (0, 10, ..., 90), not a single digit.
	/// </summary>
	private				int				essOnesValue;
	private				int				essTensValue;
	
	/// <summary>
	/// The ship indices start at 0 and keep their last value whenever the matching mainMenuScript
	/// entry is -1.
	/// </summary>
	private				int				essSize;
	private				int				essClass;
	private				int				essSpeed;
	
	
	
	void	Start(){
		
		// A -1 entry leaves the previous index in place instead of indexing the table with -1.
		if(mainMenuScript.colonyStatisticsShip[0]	!=	-1){
			essSize			=	mainMenuScript.colonyStatisticsShip[0];
		}
		
		if(mainMenuScript.colonyStatisticsShip[1]	!=	-1){
			essClass		=	mainMenuScript.colonyStatisticsShip[1];
		}
		
		if(mainMenuScript.colonyStatisticsShip[2]	!=	-1){
			essSpeed		=	mainMenuScript.colonyStatisticsShip[2];
		}
		
		// Start always reads the campaign table, whatever the display mode; for example, 1234
		// gives ones 4 and tens (34 - 4) = 30.
		essOnesValue	=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
		essTensValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null){
			// A blank renderer starts on the zero sprite until ChangeSprite picks another.
			spriteRenderer.sprite = essFlamesTens0;
		}
		
	}
	

	void Update () {
		
		if(mainMenuScript.colonyStatisticsShip[0]	!=	-1){
			essSize			=	mainMenuScript.colonyStatisticsShip[0];
		}
		
		if(mainMenuScript.colonyStatisticsShip[1]	!=	-1){
			essClass		=	mainMenuScript.colonyStatisticsShip[1];
		}
		
		if(mainMenuScript.colonyStatisticsShip[2]	!=	-1){
			essSpeed		=	mainMenuScript.colonyStatisticsShip[2];
		}
		
		// Each mode value selects its own table; in debug mode (neither value, with
		// extraDebugUnlocked) the debug table is used.
		if(ScoreCount.mainMenuDisplayScores	==	20313){
			essOnesValue	=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTens0;
			}	
		}
		
		if(ScoreCount.mainMenuDisplayScores	==	20413){
			essOnesValue	=	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTens0;
			}	
		}
		
		// If no branch applies, the tens value from the last computation stays in place and
		// ChangeSprite uses it.
		if(ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			essOnesValue	=	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTens0;
			}	
		}
		
		ChangeSprite();
	}
	
	void	ChangeSprite(){
		// Counts of 9 or less, including negative counts, show N, because there is no tens digit.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	<	10	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTensN;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	<	10	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTensN;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	<	10	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTensN;			
		}
		
		// Uses a strict > 10, so a count of exactly 10 skips this and is caught by the == 10 check
		// below; 105 gives tens 0 and shows the zero sprite.
		if(essTensValue	==	0	&&	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	10	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTens0;			
		}
		
		if(essTensValue	==	0	&&	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	10	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTens0;			
		}
		
		if(essTensValue	==	0	&&	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	10	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTens0;			
		}
		
		
		
		// These digit checks do not look at the display mode; they only compare the stored tens
		// value.
		if(essTensValue	==	10){
			spriteRenderer.sprite	=	essFlamesTens1;			
		}	
		
		if(essTensValue	==	20){
			spriteRenderer.sprite	=	essFlamesTens2;			
		}	
		
		if(essTensValue	==	30){
			spriteRenderer.sprite	=	essFlamesTens3;			
		}	
		
		if(essTensValue	==	40){
			spriteRenderer.sprite	=	essFlamesTens4;			
		}	
		
		if(essTensValue	==	50){
			spriteRenderer.sprite	=	essFlamesTens5;			
		}	
		
		if(essTensValue	==	60){
			spriteRenderer.sprite	=	essFlamesTens6;			
		}	
		
		if(essTensValue	==	70){
			spriteRenderer.sprite	=	essFlamesTens7;			
		}	
		
		if(essTensValue	==	80){
			spriteRenderer.sprite	=	essFlamesTens8;			
		}	
		
		if(essTensValue	==	90){
			spriteRenderer.sprite	=	essFlamesTens9;			
		}	
		
		
		
		
		// Runs last, so above 999999 the 9Y sprite replaces any digit sprite chosen above.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTens9Y;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTens9Y;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTens9Y;			
		}
		
		
	}	
}
