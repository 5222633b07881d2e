/*
 * Highlights one of four speed pages from slot 2 of mainMenuScript.colonyStatisticsShip, the same
 * slot essShardsHundredThousands reads as its speed index. Start takes the renderers of transforms
 * 1 to 4 under this object and makes them white; Update makes the selected page yellow and the
 * other three white.
 */
using UnityEngine;

public class recordsEntityStatisticsSizePages : MonoBehaviour 
{
	public Sprite essPagesSpeedWhite;
	public Sprite essPagesSpeedYellow;
	/// <summary>
	/// Static, so shared by every instance; the scene's child order fixes which value lights which
	/// page.
	/// </summary>
	private static SpriteRenderer essPageSS;
	private static SpriteRenderer essPageFS;
	private static SpriteRenderer essPageSA;
	private static SpriteRenderer essPageFA;
	
	Transform[] essPagesSpeedGroup;
	
	void Start()
	{	
		essPagesSpeedGroup = GetComponentsInChildren<Transform>();
		// Index 0 is this object itself, so the four pages come from indices 1 to 4, and each must
		// carry a SpriteRenderer.
		essPageSS = essPagesSpeedGroup[1].GetComponent<SpriteRenderer>();
		essPageFS = essPagesSpeedGroup[2].GetComponent<SpriteRenderer>();
		essPageSA = essPagesSpeedGroup[3].GetComponent<SpriteRenderer>();
		essPageFA = essPagesSpeedGroup[4].GetComponent<SpriteRenderer>();
		
		// Make all of the pages not selected at first
		essPageSS.sprite = 							essPagesSpeedWhite;
		essPageFS.sprite = 							essPagesSpeedWhite;
		essPageSA.sprite = 							essPagesSpeedWhite;
		essPageFA.sprite = 							essPagesSpeedWhite;
	}
	
	// Select page based on options from other objects
	void Update()
	{
		// Speed group
		if(mainMenuScript.colonyStatisticsShip[2] == 0)  // static,slow
		{
			// Slot 2 values 0 to 3 light transform indices 1 to 4; any other value, such as -1,
			// leaves the pages unchanged.
			essPageSS.sprite = 						essPagesSpeedYellow;
			essPageFS.sprite = 						essPagesSpeedWhite;
			essPageSA.sprite = 						essPagesSpeedWhite;
			essPageFA.sprite = 						essPagesSpeedWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[2] == 1)  // static,fast
		{
			essPageSS.sprite = 						essPagesSpeedWhite;
			essPageFS.sprite = 						essPagesSpeedYellow;
			essPageSA.sprite = 						essPagesSpeedWhite;
			essPageFA.sprite = 						essPagesSpeedWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[2] == 2)  // accel,slow
		{
			essPageSS.sprite = 						essPagesSpeedWhite;
			essPageFS.sprite = 						essPagesSpeedWhite;
			essPageSA.sprite = 						essPagesSpeedYellow;
			essPageFA.sprite = 						essPagesSpeedWhite;
		}
		
		if(mainMenuScript.colonyStatisticsShip[2] == 3)  // accel,fast
		{
			essPageSS.sprite = 						essPagesSpeedWhite;
			essPageFS.sprite = 						essPagesSpeedWhite;
			essPageSA.sprite = 						essPagesSpeedWhite;
			essPageFA.sprite = 						essPagesSpeedYellow;
		}
	}
}
