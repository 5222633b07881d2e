/*
 * Picks which weapon power-up sprite a records screen shows and checks again every frame. Start
 * finds the renderer once, and each Update calls the selector. The selector reads index 3 of one
 * entity-score array, chosen by ScoreCount.mainMenuDisplayScores, and maps scores 1 to 18 onto the
 * fourteen assigned sprites. The branches don't overlap: 20312 reads the campaign array, 20412
 * reads the warfare array, and any other value reads the debug array, but only while
 * extraDebugUnlocked is true. A score with no mapping leaves the sprite as it was.
 */
using UnityEngine;

public class recordsPowerUp : MonoBehaviour 
{
	/// <summary>
	/// Sprites assigned in the inspector; the mapping uses every one of them, and four of them each
	/// cover two consecutive scores.
	/// </summary>
	public Sprite recordsEntityShortRange;
	public Sprite recordsEntityAcute;
	public Sprite recordsEntityShards;
	public Sprite recordsEntityFlames;
	public Sprite recordsEntityGamma;
	public Sprite recordsEntityBlackHole;
	public Sprite recordsEntityXenon;
	public Sprite recordsEntityHoming;
	public Sprite recordsEntityHydrochloric;
	public Sprite recordsEntityMicronova;
	public Sprite recordsEntityHypernova;
	public Sprite recordsEntityKamik;
	public Sprite recordsEntityBursts;
	public Sprite recordsEntityFusion;

	/// <summary>
	/// Being static, this renderer is shared by all instances; it belongs to whichever instance ran
	/// Start last, and every instance's Update writes to it.
	/// </summary>
	private static SpriteRenderer recordsEntityPowerUp;
			
	void Start () 
	{
		recordsEntityPowerUp = GetComponent<SpriteRenderer>();
		
		// An unassigned sprite falls back to the score-1 sprite, so the record opens on the first
		// power-up.
		if(recordsEntityPowerUp.sprite == null)
		{
			recordsEntityPowerUp.sprite = recordsEntityShortRange;
		}
	}
	
	void Update ()
	{
		// Runs every frame, so a change to the shared scores or to the display mode shows at once
		// without any event.
		ChangeRecordsEntityPowerUpSprite();
	}
	
	/// <summary>
	/// The third test leaves out both codes, so exactly one branch applies each frame.
	/// </summary>
	void ChangeRecordsEntityPowerUpSprite()
	{
		//CAMPAIGN RECORDS
		if(ScoreCount.mainMenuDisplayScores == 20312)
		{
			// Each test stands alone rather than as an else-if; a score has one value, so at most
			// one test matches, and 0, negative values or anything above 18 match none.
			if(ScoreCount.colonyCampaignEntityScore[3] == 1)
			{
				recordsEntityPowerUp.sprite = recordsEntityShortRange;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 2)
			{
				recordsEntityPowerUp.sprite = recordsEntityAcute;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 3)
			{
				recordsEntityPowerUp.sprite = recordsEntityShards;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 4)
			{
				recordsEntityPowerUp.sprite = recordsEntityFlames;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 5)
			{
				recordsEntityPowerUp.sprite = recordsEntityGamma;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 6)
			{
				recordsEntityPowerUp.sprite = recordsEntityBlackHole;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 7)
			{
				recordsEntityPowerUp.sprite = recordsEntityXenon;
			}
			
			// A score of 8 shows Xenon just as 7 does; the pairs 10 and 11, 13 and 14, and 15 and
			// 16 likewise share Hydrochloric, Hypernova and Kamik.
			if(ScoreCount.colonyCampaignEntityScore[3] == 8)
			{
				recordsEntityPowerUp.sprite = recordsEntityXenon;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 9)
			{
				recordsEntityPowerUp.sprite = recordsEntityHoming;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 10)
			{
				recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 11)
			{
				recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 12)
			{
				recordsEntityPowerUp.sprite = recordsEntityMicronova;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 13)
			{
				recordsEntityPowerUp.sprite = recordsEntityHypernova;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 14)
			{
				recordsEntityPowerUp.sprite = recordsEntityHypernova;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 15)
			{
				recordsEntityPowerUp.sprite = recordsEntityKamik;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 16)
			{
				recordsEntityPowerUp.sprite = recordsEntityKamik;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 17)
			{
				recordsEntityPowerUp.sprite = recordsEntityBursts;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[3] == 18)
			{
				// 18 is the highest score mapped, and nothing above it changes the sprite.
				recordsEntityPowerUp.sprite = recordsEntityFusion;
			}
		}
		
		//WARFARE RECORDS
		if(ScoreCount.mainMenuDisplayScores == 20412)
		{
			// Same table as the campaign branch but read from the warfare array; a changed mapping
			// has to be changed in all three copies.
			if(ScoreCount.colonyWarfareEntityScore[3] == 1)
			{
				recordsEntityPowerUp.sprite = recordsEntityShortRange;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 2)
			{
				recordsEntityPowerUp.sprite = recordsEntityAcute;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 3)
			{
				recordsEntityPowerUp.sprite = recordsEntityShards;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 4)
			{
				recordsEntityPowerUp.sprite = recordsEntityFlames;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 5)
			{
				recordsEntityPowerUp.sprite = recordsEntityGamma;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 6)
			{
				recordsEntityPowerUp.sprite = recordsEntityBlackHole;
			}
			
			// Warfare scores 7 and 8 share Xenon, as in the campaign table.
			if(ScoreCount.colonyWarfareEntityScore[3] == 7)
			{
				recordsEntityPowerUp.sprite = recordsEntityXenon;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 8)
			{
				recordsEntityPowerUp.sprite = recordsEntityXenon;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 9)
			{
				recordsEntityPowerUp.sprite = recordsEntityHoming;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 10)
			{
				recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 11)
			{
				recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 12)
			{
				recordsEntityPowerUp.sprite = recordsEntityMicronova;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 13)
			{
				recordsEntityPowerUp.sprite = recordsEntityHypernova;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 14)
			{
				recordsEntityPowerUp.sprite = recordsEntityHypernova;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 15)
			{
				recordsEntityPowerUp.sprite = recordsEntityKamik;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 16)
			{
				recordsEntityPowerUp.sprite = recordsEntityKamik;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 17)
			{
				recordsEntityPowerUp.sprite = recordsEntityBursts;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[3] == 18)
			{
				recordsEntityPowerUp.sprite = recordsEntityFusion;
			}
		}
		
		//DEBUG RECORDS
		if(ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412)
		{
			// When debug extras are locked this branch does nothing, and the sprite keeps whatever
			// the last match or Start set.
			if(ScoreCount.extraDebugUnlocked == true)
			{
				// Third copy of the table, read from the debug array.
				if(ScoreCount.debugEntityScore[3] == 1)
				{
					recordsEntityPowerUp.sprite = recordsEntityShortRange;
				}
			
				if(ScoreCount.debugEntityScore[3] == 2)
				{
					recordsEntityPowerUp.sprite = recordsEntityAcute;
				}
			
				if(ScoreCount.debugEntityScore[3] == 3)
				{
					recordsEntityPowerUp.sprite = recordsEntityShards;
				}
			
				if(ScoreCount.debugEntityScore[3] == 4)
				{
					recordsEntityPowerUp.sprite = recordsEntityFlames;
				}
			
				if(ScoreCount.debugEntityScore[3] == 5)
				{
					recordsEntityPowerUp.sprite = recordsEntityGamma;
				}
			
				if(ScoreCount.debugEntityScore[3] == 6)
				{
					recordsEntityPowerUp.sprite = recordsEntityBlackHole;
				}
			
				if(ScoreCount.debugEntityScore[3] == 7)
				{
					recordsEntityPowerUp.sprite = recordsEntityXenon;
				}
			
				if(ScoreCount.debugEntityScore[3] == 8)
				{
					recordsEntityPowerUp.sprite = recordsEntityXenon;
				}
			
				if(ScoreCount.debugEntityScore[3] == 9)
				{
					recordsEntityPowerUp.sprite = recordsEntityHoming;
				}
			
				if(ScoreCount.debugEntityScore[3] == 10)
				{
					recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
				}
			
				if(ScoreCount.debugEntityScore[3] == 11)
				{
					recordsEntityPowerUp.sprite = recordsEntityHydrochloric;
				}
			
				if(ScoreCount.debugEntityScore[3] == 12)
				{
					recordsEntityPowerUp.sprite = recordsEntityMicronova;
				}
			
				if(ScoreCount.debugEntityScore[3] == 13)
				{
					recordsEntityPowerUp.sprite = recordsEntityHypernova;
				}
			
				if(ScoreCount.debugEntityScore[3] == 14)
				{
					recordsEntityPowerUp.sprite = recordsEntityHypernova;
				}
			
				if(ScoreCount.debugEntityScore[3] == 15)
				{
					recordsEntityPowerUp.sprite = recordsEntityKamik;
				}
				
				if(ScoreCount.debugEntityScore[3] == 16)
				{
					recordsEntityPowerUp.sprite = recordsEntityKamik;
				}
			
				if(ScoreCount.debugEntityScore[3] == 17)
				{
					recordsEntityPowerUp.sprite = recordsEntityBursts;
				}
			
				// Debug score 18 shows Fusion, the last entry, as in the other two tables.
				if(ScoreCount.debugEntityScore[3] == 18)
				{
					recordsEntityPowerUp.sprite = recordsEntityFusion;
				}
			}
		}
	}
}
