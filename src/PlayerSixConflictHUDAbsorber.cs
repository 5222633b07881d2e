/*
 * Shows player six's shield icon from two flags in ScoreCount.PlayerSixShieldBool: index 3 alone
 * shows the absorber icon, index 2 alone the phase icon, and neither shows the none icon. Start
 * sets it once, and Update repeats the same checks every frame.
 */
using UnityEngine;

public class PlayerSixConflictHUDAbsorber : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance shares this renderer, and each Start replaces it with its own
	/// component.
	/// </summary>
	static SpriteRenderer PlSixCHUDAbS;
	public Sprite PlSixCHUDAbShieldNone; //initialize none absorber icon
	public Sprite PlSixCHUDAbShieldIcon; //initialize absorber icon
	public Sprite PlSixCHUDPhShieldIcon; //initialize phase icon

	// Use this for initialization
	void Start ()
	{
		PlSixCHUDAbS = GetComponent<SpriteRenderer>();

		if(ScoreCount.PlayerSixShieldBool[3] == false && ScoreCount.PlayerSixShieldBool[2] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDAbShieldNone;
		}
		if(ScoreCount.PlayerSixShieldBool[3] == true && ScoreCount.PlayerSixShieldBool[2] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDAbShieldIcon;
		}
		if(ScoreCount.PlayerSixShieldBool[2] == true && ScoreCount.PlayerSixShieldBool[3] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDPhShieldIcon;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// If both flags are true, no branch matches and the previous icon stays.
		if(ScoreCount.PlayerSixShieldBool[3] == false && ScoreCount.PlayerSixShieldBool[2] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDAbShieldNone;
		}
		if(ScoreCount.PlayerSixShieldBool[3] == true && ScoreCount.PlayerSixShieldBool[2] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDAbShieldIcon;
		}
		if(ScoreCount.PlayerSixShieldBool[2] == true && ScoreCount.PlayerSixShieldBool[3] == false)
		{
			PlSixCHUDAbS.sprite = PlSixCHUDPhShieldIcon;
		}
	}
}
