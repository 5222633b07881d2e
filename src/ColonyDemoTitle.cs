/*
 * Reads title-screen input each frame and writes the chosen setup into the static ScoreCount and
 * colonyCampaign fields. A press of either laser button for a player marks that player as joined
 * by setting its debug and colony-mode flags, and nothing in this class clears them. Pressing
 * YButton starts play: it sets the game mode, picks the starting wave from the warfare or campaign
 * flag, restarts the campaign schedule, and turns each player's joined flag into lives and
 * on-screen state. The colonyDemoActiveP*Num indicators read the same debug flags to show who has
 * joined.
 */
using UnityEngine;

public class ColonyDemoTitle : MonoBehaviour 
{
    void Start() 
    {
	}
	
	void Update() 
	{
		if (Input.GetButtonDown("LeftLaser") || Input.GetButtonDown("RightLaser"))
		{
			// Only player one also gets its health set here, to 100; this class never touches the
			// other players' health.
			ScoreCount.debugPlayerOneActive = true;
			ScoreCount.PlayerOneHealth = 100f;
			ScoreCount.colonyModePlayerOneActive = true;
		}

		if (Input.GetButtonDown("LeftLaserP2") || Input.GetButtonDown("RightLaserP2"))
		{
			ScoreCount.debugPlayerTwoActive = true;
			ScoreCount.colonyModePlayerTwoActive = true;
		}

		if (Input.GetButtonDown("LeftLaserP3") || Input.GetButtonDown("RightLaserP3"))
		{
			ScoreCount.debugPlayerThrActive = true;
			ScoreCount.colonyModePlayerThrActive = true;
		}

		if (Input.GetButtonDown("LeftLaserP4") || Input.GetButtonDown("RightLaserP4"))
		{
			ScoreCount.debugPlayerForActive = true;
			ScoreCount.colonyModePlayerForActive = true;
		}

		if (Input.GetButtonDown("PowerUpLaser"))
		{
		}

		if (Input.GetButtonDown("PowerUpLaserP2"))
		{
		}

		if (Input.GetButtonDown("PowerUpLaserP3"))
		{
		}

		if (Input.GetButtonDown("PowerUpLaserP4"))
		{
		}

		if (Input.GetButtonDown("YButton"))
		{
			// Unity defers Destroy to the end of the frame, so every assignment below in this
			// block still runs.
			Destroy(gameObject);
			ScoreCount.gameMode = 8;

			// The two mode checks are independent. If both flags are true, the campaign branch
			// runs second and its wave 0 replaces the 8 set here.
			if (ScoreCount.colonyWarfareActive)
			{
				ScoreCount.gameWave = 8;
			}

			if (ScoreCount.colonyCampaignActive)
			{
				ScoreCount.gameWave = 0;
				// Restarting the campaign zeroes its timer and clears all 25 release flags, so
				// flags left true by an earlier run do not carry into this one.
				colonyCampaign.beginCampaign = true;
				colonyCampaign.colonyCampaignTimer = 0f;

                colonyCampaign.colonyCampaignRelease001 = false;
				colonyCampaign.colonyCampaignRelease002 = false;
				colonyCampaign.colonyCampaignRelease003 = false;
				colonyCampaign.colonyCampaignRelease004 = false;
				colonyCampaign.colonyCampaignRelease005 = false;
				colonyCampaign.colonyCampaignRelease006 = false;
				colonyCampaign.colonyCampaignRelease007 = false;
				colonyCampaign.colonyCampaignRelease008 = false;
				colonyCampaign.colonyCampaignRelease009 = false;
				colonyCampaign.colonyCampaignRelease010 = false;
				colonyCampaign.colonyCampaignRelease011 = false;
				colonyCampaign.colonyCampaignRelease012 = false;
				colonyCampaign.colonyCampaignRelease013 = false;
				colonyCampaign.colonyCampaignRelease014 = false;
				colonyCampaign.colonyCampaignRelease015 = false;
				colonyCampaign.colonyCampaignRelease016 = false;
				colonyCampaign.colonyCampaignRelease017 = false;
				colonyCampaign.colonyCampaignRelease018 = false;
				colonyCampaign.colonyCampaignRelease019 = false;
				colonyCampaign.colonyCampaignRelease020 = false;
				colonyCampaign.colonyCampaignRelease021 = false;
				colonyCampaign.colonyCampaignRelease022 = false;
				colonyCampaign.colonyCampaignRelease023 = false;
				colonyCampaign.colonyCampaignRelease024 = false;
				colonyCampaign.colonyCampaignRelease025 = false;
			}

			// A player whose flag was set by a laser press gets 3 lives and is shown; any other
			// player gets 0 lives and is hidden. The else-if test is the complement, so exactly
			// one branch runs for each player.
			if (ScoreCount.debugPlayerOneActive)
			{
				ScoreCount.PlayerOneLives = 3;
				ScoreCount.PlayerOneOnScreen = true;
				ScoreCount.colonyModePlayerOneActive = true;
			}
			else if (!ScoreCount.debugPlayerOneActive)
			{
				ScoreCount.PlayerOneLives = 0;
				ScoreCount.PlayerOneOnScreen = false;
				ScoreCount.colonyModePlayerOneActive = false;
			}

			if (ScoreCount.debugPlayerTwoActive)
			{
				ScoreCount.PlayerTwoLives = 3;
				ScoreCount.PlayerTwoOnScreen = true;
				ScoreCount.colonyModePlayerTwoActive = true;
			}
			else if (!ScoreCount.debugPlayerTwoActive)
			{
				ScoreCount.PlayerTwoLives = 0;
				ScoreCount.PlayerTwoOnScreen = false;
				ScoreCount.colonyModePlayerTwoActive = false;
			}

			if (ScoreCount.debugPlayerThrActive)
			{
				ScoreCount.PlayerThrLives = 3;
				ScoreCount.PlayerThrOnScreen = true;
				ScoreCount.colonyModePlayerThrActive = true;
			}
			else if (!ScoreCount.debugPlayerThrActive)
			{
				ScoreCount.PlayerThrLives = 0;
				ScoreCount.PlayerThrOnScreen = false;
				ScoreCount.colonyModePlayerThrActive = false;
			}

			if (ScoreCount.debugPlayerForActive)
			{
				ScoreCount.PlayerForLives = 3;
				ScoreCount.PlayerForOnScreen = true;
				ScoreCount.colonyModePlayerForActive = true;
			}
			else if (!ScoreCount.debugPlayerForActive)
			{
				ScoreCount.PlayerForLives = 0;
				ScoreCount.PlayerForOnScreen = false;
				ScoreCount.colonyModePlayerForActive = false;
			}
		}

	}

}
