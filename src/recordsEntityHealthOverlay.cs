/*
 * Each frame, this sets this object's SpriteRenderer to one of three inspector-assigned sprites,
 * chosen from slot 2 of one ScoreCount entity-score array. ScoreCount.mainMenuDisplayScores picks
 * the array: 20312 for campaign, 20412 for warfare, and any other value for debug, but only while
 * extraDebugUnlocked is true.
 */
using UnityEngine;

public class recordsEntityHealthOverlay : MonoBehaviour {

/// <summary>
/// Static, so every instance shares the renderer found by the last Start to run.
/// </summary>
static SpriteRenderer rEHOSpriteChange;
public Sprite rEHO100;
public Sprite rEHO020;
public Sprite rEHO005;


	// Use this for initialization
	void Start () {
	
			rEHOSpriteChange = GetComponent<SpriteRenderer>();

	// Only an empty renderer gets the rEHO100 default; a sprite set in the scene is kept until
	// slot 2 matches a case.
	if (rEHOSpriteChange.sprite == null)
		{
		rEHOSpriteChange.sprite = rEHO100;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	ChangeREHOSprite();
	}
	
private void ChangeREHOSprite()
{
	// Current campaign
	if (ScoreCount.mainMenuDisplayScores == 20312)
	{
		// Values 0 and 1 both give rEHO100, 2 gives rEHO020 and 5 gives rEHO005; any other value
		// keeps the current sprite.
		if (ScoreCount.colonyCampaignEntityScore[2] == 1 || ScoreCount.colonyCampaignEntityScore[2] == 0)
		{
			rEHOSpriteChange.sprite = rEHO100;
		}
		if (ScoreCount.colonyCampaignEntityScore[2] == 2)
		{
			rEHOSpriteChange.sprite = rEHO020;
		}
		if (ScoreCount.colonyCampaignEntityScore[2] == 5)
		{
			rEHOSpriteChange.sprite = rEHO005;
		}
		
	}
	
	// Warfare campaign
	if (ScoreCount.mainMenuDisplayScores == 20412)
	{
		if (ScoreCount.colonyWarfareEntityScore[2] == 1 || ScoreCount.colonyWarfareEntityScore[2] == 0)
		{
			rEHOSpriteChange.sprite = rEHO100;
		}
		if (ScoreCount.colonyWarfareEntityScore[2] == 2)
		{
			rEHOSpriteChange.sprite = rEHO020;
		}
		if (ScoreCount.colonyWarfareEntityScore[2] == 5)
		{
			rEHOSpriteChange.sprite = rEHO005;
		}
		
	}

	// All other maps
	if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked)
	{
		if (ScoreCount.debugEntityScore[2] == 1 || ScoreCount.debugEntityScore[2] == 0)
		{
			rEHOSpriteChange.sprite = rEHO100;
		}
		if (ScoreCount.debugEntityScore[2] == 2)
		{
			rEHOSpriteChange.sprite = rEHO020;
		}
		if (ScoreCount.debugEntityScore[2] == 5)
		{
			rEHOSpriteChange.sprite = rEHO005;
		}
		
	}

}
		
}
