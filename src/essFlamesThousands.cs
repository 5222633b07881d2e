/*
 * Shows the thousands digit of one power-up count as a sprite. Each frame, Update reads the ship
 * indices from mainMenuScript and chooses the campaign, warfare or debug table in ScoreCount
 * according to mainMenuDisplayScores and extraDebugUnlocked. It splits the count into place values
 * with modulo and subtraction. ChangeSprite then sets the sprite from the thousands part through a
 * sequence of checks, where the last matching one wins.
 */
using UnityEngine;

public class essFlamesThousands : MonoBehaviour {
	
	/// <summary>
	/// Sprites: N for counts under 1000, 0 to 9 for the thousands digit, and 9Y for counts over
	/// 999999.
	/// </summary>
	public Sprite		essFlamesThousN;
	public Sprite		essFlamesThous0;
	public Sprite		essFlamesThous1;
	public Sprite		essFlamesThous2;
	public Sprite		essFlamesThous3;
	public Sprite		essFlamesThous4;
	public Sprite		essFlamesThous5;
	public Sprite		essFlamesThous6;
	public Sprite		essFlamesThous7;
	public Sprite		essFlamesThous8;
	public Sprite		essFlamesThous9;
	public Sprite		essFlamesThous9Y;
	
	/// <summary>
	/// Declared static, so it is one shared reference for all instances of this class and is
	/// reassigned by each GetComponent call.
	/// </summary>
	private		static	SpriteRenderer	spriteRenderer;
	
	/// <summary>
	/// The ones, tens and hundreds parts serve only to leave the thousands part, which keeps its
	/// weight (0, 1000, ..., 9000).
	/// </summary>
	private				int				essOnesValue;
	private				int				essTensValue;
	private				int				essHundsValue;
	private				int				essThousValue;
	/// <summary>
	/// Start at 0; only a non -1 entry from mainMenuScript replaces them.
	/// </summary>
	private				int				essSize;
	private				int				essClass;
	private				int				essSpeed;
	
	void	Start(){
		
		// Skipping -1 keeps the array index valid and retains the earlier choice.
		if(mainMenuScript.colonyStatisticsShip[0]	!=	-1){
			essSize			=	mainMenuScript.colonyStatisticsShip[0];
		}
		
		if(mainMenuScript.colonyStatisticsShip[1]	!=	-1){
			essClass		=	mainMenuScript.colonyStatisticsShip[1];
		}
		
		if(mainMenuScript.colonyStatisticsShip[2]	!=	-1){
			essSpeed		=	mainMenuScript.colonyStatisticsShip[2];
		}
		
		// Start reads only the campaign table, regardless of mode; Update takes over from the
		// first frame.
		essOnesValue	=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
		essTensValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
		essHundsValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
		// For example, 5678 gives ones 8, tens 70, hundreds 600 and thousands (5678 - 678) = 5000;
		// values of 10000 and up lose their higher digits first, so 25678 also gives 5000.
		essThousValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null){
			// Leaves an assigned sprite untouched and sets the zero sprite only when there is
			// none.
			spriteRenderer.sprite = essFlamesThous0;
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
		
		// The mode value picks the table; all three branches run the same arithmetic on different
		// data.
		if(ScoreCount.mainMenuDisplayScores	==	20313){
			essOnesValue	=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesThous0;
			}
		}
		
		if(ScoreCount.mainMenuDisplayScores	==	20413){
			essOnesValue	=	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue	=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue	=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesThous0;
			}
		}
		
		// The debug table is read only when neither mode value is set and extraDebugUnlocked is
		// true; otherwise the stored place values stay as they were.
		if(ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			essOnesValue	=	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue	=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue	=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue	=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesThous0;
			}
		}
		
		// Called every frame after the place values are refreshed, so the sprite follows any
		// change in the count.
		ChangeSprite();
	}
	
	void	ChangeSprite(){
		// A count of 999 or less, or a negative one, has no thousands digit, so it shows N.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	<	1000	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesThousN;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	<	1000	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesThousN;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	<	1000	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesThousN;			
		}
		
		// Catches counts such as 10500, where 10500 % 10000 is 500, so the thousands part is 0
		// while the count is still above 1000.
		if(essThousValue	==	0	&&	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	1000	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesThous0;			
		}
		
		if(essThousValue	==	0	&&	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	1000	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesThous0;			
		}
		
		if(essThousValue	==	0	&&	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	1000	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesThous0;			
		}
		
		// Exactly 1000 misses both the < 1000 and > 1000 tests and is picked up here as thousands
		// 1000.
		if(essThousValue	==	1000){
			spriteRenderer.sprite	=	essFlamesThous1;			
		}
		
		if(essThousValue	==	2000){
			spriteRenderer.sprite	=	essFlamesThous2;			
		}
		
		if(essThousValue	==	3000){
			spriteRenderer.sprite	=	essFlamesThous3;			
		}
		
		if(essThousValue	==	4000){
			spriteRenderer.sprite	=	essFlamesThous4;			
		}
		
		if(essThousValue	==	5000){
			spriteRenderer.sprite	=	essFlamesThous5;			
		}
		
		if(essThousValue	==	6000){
			spriteRenderer.sprite	=	essFlamesThous6;			
		}
		
		if(essThousValue	==	7000){
			spriteRenderer.sprite	=	essFlamesThous7;			
		}
		
		if(essThousValue	==	8000){
			spriteRenderer.sprite	=	essFlamesThous8;			
		}
		
		if(essThousValue	==	9000){
			spriteRenderer.sprite	=	essFlamesThous9;			
		}
		
		
		
		// The final checks win: past 999999 the 9Y sprite replaces whatever digit sprite was set
		// before.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesThous9Y;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesThous9Y;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesThous9Y;			
		}
		
		
	}	
}
