/*
 * Each frame, this shows either the shield sprite or rEFSNoSprite on this object and sets its
 * scale. Slot 9 of one ScoreCount entity-score array picks the sprite, and slot 6 picks the scale.
 * ScoreCount.mainMenuDisplayScores chooses the array: 20312 for campaign, 20412 for warfare, and
 * any other value for debug, but only while extraDebugUnlocked is true.
 */
using UnityEngine;

public class recordsEntityForceShield : MonoBehaviour {

/// <summary>
/// Static, so every instance shares it, pointing at the renderer of the instance whose Start ran
/// last.
/// </summary>
static SpriteRenderer rEFSSpriteChange;
public Sprite rEFSSprite;
public Sprite rEFSNoSprite;


	// Use this for initialization
	void Start () {
	
			rEFSSpriteChange = GetComponent<SpriteRenderer>();

	// An unset renderer starts on rEFSNoSprite; a sprite already set in the scene stays until slot
	// 9 reads 0, 1 or 6.
	if (rEFSSpriteChange.sprite == null)
		{
		rEFSSpriteChange.sprite = rEFSNoSprite;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	ChangeREFSSprite();
	}
	
private void ChangeREFSSprite()
{
	// Current campaign
	if (ScoreCount.mainMenuDisplayScores == 20312)
	{
		// Slot 9 values 0 and 1 both select rEFSNoSprite, and 6 selects rEFSSprite; any other
		// value leaves both the sprite and the scale as they were.
		if (ScoreCount.colonyCampaignEntityScore[9] == 1 || ScoreCount.colonyCampaignEntityScore[9] == 0)
		{
			rEFSSpriteChange.sprite = rEFSNoSprite;
		}
		if (ScoreCount.colonyCampaignEntityScore[9] == 6)
		{
		rEFSSpriteChange.sprite = rEFSSprite;
		
			//adjust size here according to forceshield level
			if (ScoreCount.colonyCampaignEntityScore[6] == 0)
			{
			// Scale is only written while slot 9 is 6, so going back to rEFSNoSprite keeps the
			// last scale. Level 0 gives (1,1,1), level 1 gives (2,2,2) and level 2 gives
			// (1.15,1.15,2); any other level keeps the previous scale.
			transform.localScale = new Vector3(1,1,1);
			}
			if (ScoreCount.colonyCampaignEntityScore[6] == 1)
			{
			transform.localScale = new Vector3(2,2,2); // width, height, depth
			}
			if (ScoreCount.colonyCampaignEntityScore[6] == 2)
			{
			transform.localScale = new Vector3(1.15f,1.15f,2);
			}
		}	
	}

	// Warfare campaign
	if (ScoreCount.mainMenuDisplayScores == 20412)
	{
		if (ScoreCount.colonyWarfareEntityScore[9] == 1 || ScoreCount.colonyWarfareEntityScore[9] == 0)
		{
			rEFSSpriteChange.sprite = rEFSNoSprite;
		}
		if (ScoreCount.colonyWarfareEntityScore[9] == 6)
		{
		rEFSSpriteChange.sprite = rEFSSprite;
		
			//adjust size here according to forceshield level
			if (ScoreCount.colonyWarfareEntityScore[6] == 0)
			{
			transform.localScale = new Vector3(1,1,1);
			}
			if (ScoreCount.colonyWarfareEntityScore[6] == 1)
			{
			transform.localScale = new Vector3(2,2,2); // width, height, depth
			}
			if (ScoreCount.colonyWarfareEntityScore[6] == 2)
			{
			transform.localScale = new Vector3(1.15f,1.15f,2);
			}
		}	
	}
	
	// All other maps
	if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked)
	{
		if (ScoreCount.debugEntityScore[9] == 1 || ScoreCount.debugEntityScore[9] == 0)
		{
			rEFSSpriteChange.sprite = rEFSNoSprite;
		}
		if (ScoreCount.debugEntityScore[9] == 6)
		{
		rEFSSpriteChange.sprite = rEFSSprite;
		
			//adjust size here according to forceshield level
			if (ScoreCount.debugEntityScore[6] == 0)
			{
			transform.localScale = new Vector3(1,1,1);
			}
			if (ScoreCount.debugEntityScore[6] == 1)
			{
			transform.localScale = new Vector3(2,2,2); // width, height, depth
			}
			if (ScoreCount.debugEntityScore[6] == 2)
			{
			transform.localScale = new Vector3(1.15f,1.15f,2);
			}
		}	
	}
	

}
		
}
