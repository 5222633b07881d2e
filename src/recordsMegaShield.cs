/*
 * Shows a filled or empty mega-shield record sprite and picks it again every frame from index 4 of
 * the campaign, warfare or debug entity-score array, the array being chosen by
 * ScoreCount.mainMenuDisplayScores.
 */
using UnityEngine;

public class recordsMegaShield : MonoBehaviour 
{
	public Sprite recordsEntityMegaShieldSprite;
	public Sprite recordsEntityMegaShieldEmpty;

	/// <summary>
	/// Being static, this reference is shared by all instances and holds the renderer set by
	/// whichever Start ran last.
	/// </summary>
	private static SpriteRenderer recordsEntityMegaShield;
			
	void Start () 
	{
		recordsEntityMegaShield = GetComponent<SpriteRenderer>();
		
		// Starts on the empty sprite so the record isn't blank before any score matches.
		if(recordsEntityMegaShield.sprite == null)
		{
			recordsEntityMegaShield.sprite = recordsEntityMegaShieldEmpty;
		}
	}
	
	void Update ()
	{
		ChangeRecordsEntityMegaShieldSprite();
	}
		
	void ChangeRecordsEntityMegaShieldSprite()
	{
		//CAMPAIGN RECORDS
		if(ScoreCount.mainMenuDisplayScores == 20312)
		{
			// Scores other than 0 and 1 match neither test and leave the current sprite in place.
			if(ScoreCount.colonyCampaignEntityScore[4] == 0)
			{
				recordsEntityMegaShield.sprite = recordsEntityMegaShieldEmpty;
			}
			
			if(ScoreCount.colonyCampaignEntityScore[4] == 1)
			{
				recordsEntityMegaShield.sprite = recordsEntityMegaShieldSprite;
			}
		}
		
		//WARFARE RECORDS
		if(ScoreCount.mainMenuDisplayScores == 20412)
		{
			if(ScoreCount.colonyWarfareEntityScore[4] == 0)
			{
				recordsEntityMegaShield.sprite = recordsEntityMegaShieldEmpty;
			}
			
			if(ScoreCount.colonyWarfareEntityScore[4] == 1)
			{
				recordsEntityMegaShield.sprite = recordsEntityMegaShieldSprite;
			}
		}
		
		//DEBUG RECORDS
		if(ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412)
		{
			// While debug records are locked no branch runs, and the sprite stays as it was last
			// set.
			if(ScoreCount.extraDebugUnlocked == true)
			{
				if(ScoreCount.debugEntityScore[4] == 0)
				{
					recordsEntityMegaShield.sprite = recordsEntityMegaShieldEmpty;
				}
				
				if(ScoreCount.debugEntityScore[4] == 1)
				{
					recordsEntityMegaShield.sprite = recordsEntityMegaShieldSprite;
				}
			}
		}
	}
}
