/*
 * Shows the ten-thousands digit of one power-up count as a sprite. The count comes from one of
 * three ScoreCount tables, picked by ScoreCount.mainMenuDisplayScores and the extraDebugUnlocked
 * flag. Each frame, Update takes the ship indices from mainMenuScript and peels the count into
 * place values by repeated modulo and subtraction. ChangeSprite then maps the ten-thousands part
 * onto a sprite through ordered checks, where later matches override earlier ones.
 */
using UnityEngine;

public class essFlamesTenThousands : MonoBehaviour {
	
	/// <summary>
	/// N is for counts below 10000, 0 to 9 are for the ten-thousands digit, and 9Y is for counts
	/// above 999999.
	/// </summary>
	public Sprite		essFlamesTenThousN;
	public Sprite		essFlamesTenThous0;
	public Sprite		essFlamesTenThous1;
	public Sprite		essFlamesTenThous2;
	public Sprite		essFlamesTenThous3;
	public Sprite		essFlamesTenThous4;
	public Sprite		essFlamesTenThous5;
	public Sprite		essFlamesTenThous6;
	public Sprite		essFlamesTenThous7;
	public Sprite		essFlamesTenThous8;
	public Sprite		essFlamesTenThous9;
	public Sprite		essFlamesTenThous9Y;
	
	/// <summary>
	/// Static field: all instances of this class share it, and every GetComponent call below
	/// overwrites it.
	/// </summary>
	private		static	SpriteRenderer	spriteRenderer;
	
	/// <summary>
	/// Only the ten-thousands value is read by ChangeSprite; the lower place values exist to be
	/// subtracted in turn.
	/// </summary>
	private				int				essOnesValue;
	private				int				essTensValue;
	private				int				essHundsValue;
	private				int				essThousValue;
	private				int				essTenThousValue;
	/// <summary>
	/// Indices into the first three dimensions of the power-up tables; each is 0 until a non -1
	/// entry arrives from mainMenuScript.
	/// </summary>
	private				int				essSize;
	private				int				essClass;
	private				int				essSpeed;
	
	void	Start(){
		
		// -1 means no selection, so the last index is kept.
		if(mainMenuScript.colonyStatisticsShip[0]	!=	-1){
			essSize			=	mainMenuScript.colonyStatisticsShip[0];
		}
		
		if(mainMenuScript.colonyStatisticsShip[1]	!=	-1){
			essClass		=	mainMenuScript.colonyStatisticsShip[1];
		}
		
		if(mainMenuScript.colonyStatisticsShip[2]	!=	-1){
			essSpeed		=	mainMenuScript.colonyStatisticsShip[2];
		}
		
		// Each place value is the count mod the next power of ten minus all lower place values;
		// for example, 123456 gives ones 6, tens 50, hundreds 400, thousands 3000 and
		// ten-thousands (23456 - 3456) = 20000.
		essOnesValue		=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
		essTensValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
		essHundsValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
		essThousValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
		// Digits above the ten-thousands place are removed by % 100000, so 1234567 yields 30000.
		essTenThousValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100000)-essThousValue-essHundsValue-essTensValue-essOnesValue;
		
		
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null){
			// Falls back to the zero sprite only when the renderer has none assigned.
			spriteRenderer.sprite = essFlamesTenThous0;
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
		
		// The campaign table is used for one mode value, the warfare table for the other, and the
		// debug table otherwise when extraDebugUnlocked is set.
		if(ScoreCount.mainMenuDisplayScores	==	20313){
			essOnesValue		=	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue		=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			// Same peeling as in Start, recomputed every frame so that changes to the count or the
			// ship indices show up at once.
			essTenThousValue	=	(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]%100000)-essThousValue-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTenThous0;
			}
			
		}
		
		if(ScoreCount.mainMenuDisplayScores	==	20413){
			essOnesValue		=	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue		=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue		=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue		=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			essTenThousValue	=	(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]%100000)-essThousValue-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTenThous0;
			}
			
		}
		
		// When neither mode matches and debug is locked, nothing is recomputed, and ChangeSprite
		// works from the previous frame's values.
		if(ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			essOnesValue		=	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%10;
			essTensValue		=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%100)-essOnesValue;
			essHundsValue		=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%1000)-essTensValue-essOnesValue;
			essThousValue		=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%10000)-essHundsValue-essTensValue-essOnesValue;
			essTenThousValue	=	(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]%100000)-essThousValue-essHundsValue-essTensValue-essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null){
				spriteRenderer.sprite = essFlamesTenThous0;
			}
			
		}
		
		// Must follow the recomputation so the sprite reflects this frame's place values.
		ChangeSprite();
	}
	
	void	ChangeSprite(){
		// Below 10000 there is no ten-thousands digit, so N is shown; negative counts also land
		// here.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	<	10000	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTenThousN;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	<	10000	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTenThousN;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	<	10000	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTenThousN;			
		}
		
		// A count above 10000 with a zero ten-thousands part, such as 105000, shows the zero
		// sprite; exactly 10000 falls through to the == 10000 check.
		if(essTenThousValue	==	0	&&	ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	10000	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTenThous0;			
		}
		
		if(essTenThousValue	==	0	&&	ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	10000	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTenThous0;			
		}
		
		if(essTenThousValue	==	0	&&	ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	10000	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTenThous0;			
		}
		
		// Compared against multiples of 10000 because the value keeps its place weight instead of
		// being divided down to a digit.
		if(essTenThousValue	==	10000){
			spriteRenderer.sprite	=	essFlamesTenThous1;			
		}
		
		if(essTenThousValue	==	20000){
			spriteRenderer.sprite	=	essFlamesTenThous2;			
		}
		
		if(essTenThousValue	==	30000){
			spriteRenderer.sprite	=	essFlamesTenThous3;			
		}
		
		if(essTenThousValue	==	40000){
			spriteRenderer.sprite	=	essFlamesTenThous4;			
		}
		
		if(essTenThousValue	==	50000){
			spriteRenderer.sprite	=	essFlamesTenThous5;			
		}
		
		if(essTenThousValue	==	60000){
			spriteRenderer.sprite	=	essFlamesTenThous6;			
		}
		
		if(essTenThousValue	==	70000){
			spriteRenderer.sprite	=	essFlamesTenThous7;			
		}
		
		if(essTenThousValue	==	80000){
			spriteRenderer.sprite	=	essFlamesTenThous8;			
		}
		
		if(essTenThousValue	==	90000){
			spriteRenderer.sprite	=	essFlamesTenThous9;			
		}
		
		
		
		// Checked last so that counts past 999999 show 9Y regardless of the digit chosen above.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20313){
			spriteRenderer.sprite	=	essFlamesTenThous9Y;			
		}
		
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	==	20413){
			spriteRenderer.sprite	=	essFlamesTenThous9Y;			
		}
		
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,3]	>	999999	&&	ScoreCount.mainMenuDisplayScores	!=	20313	&&	ScoreCount.mainMenuDisplayScores	!=	20413	&&	ScoreCount.extraDebugUnlocked){
			spriteRenderer.sprite	=	essFlamesTenThous9Y;			
		}
		
		
	}	
}
