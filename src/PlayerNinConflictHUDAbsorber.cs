/*
 * Picks this object's sprite from ScoreCount.PlayerNinShieldBool indices 2 and 3: neither set,
 * only 3, or only 2. Start sets it once and Update repeats the check every frame.
 */
using UnityEngine;

public class PlayerNinConflictHUDAbsorber : MonoBehaviour
{
	//COLONY_MODE_CONFLICT_HUD_SHIELD_ABSORBER_BEHAVIOR
	
	private static SpriteRenderer PlNinCHUDAbS; //Colony mode conflict HUD Shield Absorber
	
	public Sprite PlNinCHUDAbShieldNone;
	public Sprite PlNinCHUDAbShieldIcon;
	public Sprite PlNinCHUDPhShieldIcon;
	
	private void Start()
	{
		// The renderer field is static, so every instance writes to whichever renderer the latest
		// Start stored.
		PlNinCHUDAbS = GetComponent<SpriteRenderer> ();
		
		if(ScoreCount.PlayerNinShieldBool[3] == false && ScoreCount.PlayerNinShieldBool[2] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDAbShieldNone;
		}
		if(ScoreCount.PlayerNinShieldBool[3] == true && ScoreCount.PlayerNinShieldBool[2] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDAbShieldIcon;
		}
		if(ScoreCount.PlayerNinShieldBool[2] == true && ScoreCount.PlayerNinShieldBool[3] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDPhShieldIcon;
		}
	}
	
	private void Update()
	{
		// When indices 2 and 3 are both true, no branch matches and the previous sprite stays.
		if(ScoreCount.PlayerNinShieldBool[3] == false && ScoreCount.PlayerNinShieldBool[2] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDAbShieldNone;
		}
		if(ScoreCount.PlayerNinShieldBool[3] == true && ScoreCount.PlayerNinShieldBool[2] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDAbShieldIcon;
		}
		if(ScoreCount.PlayerNinShieldBool[2] == true && ScoreCount.PlayerNinShieldBool[3] == false)
		{
			PlNinCHUDAbS.sprite = PlNinCHUDPhShieldIcon;
		}
	}
}
