/*
 * Each frame, this makes one of three Animator layers active by giving it weight 1 and the other
 * two weight 0. Slot 2 of one ScoreCount entity-score array decides which layer.
 * ScoreCount.mainMenuDisplayScores chooses the array: 20312 for campaign, 20412 for warfare, and
 * any other value for debug, but only while extraDebugUnlocked is true.
 */
using UnityEngine;

public class recordsEntityHealth : MonoBehaviour {

/// <summary>
/// Per instance rather than static, and looked up in Start, which Unity runs before this
/// component's first Update.
/// </summary>
Animator rEHealthChange;

	// Use this for initialization
	void Start () {
	
		rEHealthChange = GetComponent<Animator>();

		// Starts with layer 0 alone, the same weights that slot value 1 selects later.
		rEHealthChange.SetLayerWeight(0, 1f);
		rEHealthChange.SetLayerWeight(1, 0f);
		rEHealthChange.SetLayerWeight(2, 0f);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	// Current campaign
	if (ScoreCount.mainMenuDisplayScores == 20312)
	{
		// Slot values 1, 2 and 5 select layers 0, 1 and 2. A value of 0 or any other value writes
		// nothing, so the layer set last stays active.
		if (ScoreCount.colonyCampaignEntityScore[2] == 1)
		{
			rEHealthChange.SetLayerWeight(0, 1f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.colonyCampaignEntityScore[2] == 2)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 1f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.colonyCampaignEntityScore[2] == 5)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 1f);
		}
	}

	// Warfare campaign
	if (ScoreCount.mainMenuDisplayScores == 20412)
	{
		if (ScoreCount.colonyWarfareEntityScore[2] == 1)
		{
			rEHealthChange.SetLayerWeight(0, 1f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.colonyWarfareEntityScore[2] == 2)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 1f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.colonyWarfareEntityScore[2] == 5)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 1f);
		}
	}

	// All other maps
	if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked)
	{
		if (ScoreCount.debugEntityScore[2] == 1)
		{
			rEHealthChange.SetLayerWeight(0, 1f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.debugEntityScore[2] == 2)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 1f);
			rEHealthChange.SetLayerWeight(2, 0f);
		}
		if (ScoreCount.debugEntityScore[2] == 5)
		{
			rEHealthChange.SetLayerWeight(0, 0f);
			rEHealthChange.SetLayerWeight(1, 0f);
			rEHealthChange.SetLayerWeight(2, 1f);
		}
	}
	
	}


}
