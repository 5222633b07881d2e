/*
 * Each frame, this picks one of two inspector-assigned sprites for this object's SpriteRenderer
 * from slot 5 of a ScoreCount entity-score array. ScoreCount.mainMenuDisplayScores chooses the
 * array: 20312 reads colonyCampaignEntityScore, 20412 reads colonyWarfareEntityScore, and any
 * other value reads debugEntityScore, but only while extraDebugUnlocked is true.
 */
using UnityEngine;

public class recordsEnergy : MonoBehaviour {

public Sprite recordsEntityEnergySprite;
public Sprite recordsEntityDarkEnergySprite;

/// <summary>
/// Static, so all instances share one renderer reference, holding whichever instance's Start ran
/// last.
/// </summary>
static SpriteRenderer recordsEntityEnergy;



	// Use this for initialization
	void Start () {
	
	recordsEntityEnergy = GetComponent<SpriteRenderer>();

	// Only an empty renderer is filled, so a sprite set in the scene stays until slot 5 reads 1 or
	// 5; other slot values never change it.
	if (recordsEntityEnergy.sprite == null )
		{
		recordsEntityEnergy.sprite = recordsEntityEnergySprite;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		ChangeRecordsEntityEnergySprite();
			
	}
	
private void ChangeRecordsEntityEnergySprite()
{
// Current campaign
if (ScoreCount.mainMenuDisplayScores == 20312)
{
	if (ScoreCount.colonyCampaignEntityScore[5] == 1)
	{
		recordsEntityEnergy.sprite = recordsEntityEnergySprite;
	}
	if (ScoreCount.colonyCampaignEntityScore[5] == 5)
	{
		recordsEntityEnergy.sprite = recordsEntityDarkEnergySprite;
	}
}

// Warfare campaign
if (ScoreCount.mainMenuDisplayScores == 20412)
{
	if (ScoreCount.colonyWarfareEntityScore[5] == 1)
	{
		recordsEntityEnergy.sprite = recordsEntityEnergySprite;
	}
	if (ScoreCount.colonyWarfareEntityScore[5] == 5)
	{
		recordsEntityEnergy.sprite = recordsEntityDarkEnergySprite;
	}
}

// All other maps
if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked)
{
	if (ScoreCount.debugEntityScore[5] == 1)
	{
		recordsEntityEnergy.sprite = recordsEntityEnergySprite;
	}
	if (ScoreCount.debugEntityScore[5] == 5)
	{
		recordsEntityEnergy.sprite = recordsEntityDarkEnergySprite;
	}
}

}
	
}
