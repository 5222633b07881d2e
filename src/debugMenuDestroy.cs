/*
 * Each frame, this object destroys itself once the pause flag for the active mode is false: debug
 * with gameScene 9, colony campaign or warfare, or battle arena.
 */
using UnityEngine;

public class debugMenuDestroy : MonoBehaviour
{
	private void Start()
	{
	}

	// update
	private void Update()
	{
		if(ScoreCount.debugPause == false && ScoreCount.gameScene == 9)
		{
			Destroy(gameObject);
		}
		if(ScoreCount.colonyModePaused == false && ScoreCount.colonyCampaignActive == true)
		{
			Destroy(gameObject);
		}
		if(ScoreCount.colonyModePaused == false && ScoreCount.colonyWarfareActive == true)
		{
			Destroy(gameObject);
		}
		if(ScoreCount.battleModePaused == false && ScoreCount.battleArenaModeActive == true)
		{
			Destroy(gameObject);
		}
	}
}
